/*
 * Captures a control's on-screen pixels into a GDI bitmap and sends that bitmap to a PCL printer
 * through native calls. GetBitmap copies the control's window DC into a new compatible bitmap that
 * it passes back by reference. PrintControl selects that bitmap into a memory DC, starts a
 * document on a PCL device on LPT1, and copies or stretches the bitmap onto one page. PrintControl
 * deletes the bitmap whether or not printing succeeds, so the handle from GetBitmap must not be
 * used after it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Pue7.Pue7Utils {
	public class Pcl {
		#region etc.
		private const int SM_CXSCREEN = 0;
		private const int SM_CYSCREEN = 1;
		private const int SRCCOPY = 0x00CC0020;		// (DWORD) dest = source
		private const int HORZRES = 8;
		private const int VERTRES = 10;

		[DllImport("coredll.dll")]
		private static extern IntPtr GetCapture();

		[DllImport("coredll.dll")]
		private static extern IntPtr SetCapture(IntPtr hwnd);

		[DllImport("coredll.dll")]
		private static extern IntPtr GetWindowDC(IntPtr hwnd);

		[DllImport("coredll.dll")]
		private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

		[DllImport("coredll.dll")]
		private static extern IntPtr CreateDC(
			string lpszDriver,
			string lpszDevice,
			string lpszOutput,
			IntPtr deviceMode);

		[DllImport("coredll.dll")]
		private static extern IntPtr CreateCompatibleDC(
			IntPtr hdc);

		[DllImport("coredll.dll")]
		private static extern bool DeleteDC(IntPtr hdc);

		[DllImport("coredll.dll")]
		private static extern int GetSystemMetrics(int nIndex);

		[DllImport("coredll.dll")]
		private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

		[DllImport("coredll.dll")]
		private static extern bool DeleteObject(IntPtr hObject);

		[DllImport("coredll.dll")]
		private static extern IntPtr SelectObject(
			IntPtr hdc,
			IntPtr hgdiobj);


		/// <summary>
		/// Mirrors the native BITMAP layout that GetObject fills in, so the bitmap's pixel width
		/// and height can be read.
		/// </summary>
		private struct BITMAP_STRUC {
			public int		bmType;
			public int		bmWidth;
			public int		bmHeight;
			public int		bmWidthBytes;
			public ushort	bmPlanes;
			public ushort	bmBitsPixel;
			public int 		bmBits;
		}
		[DllImport("coredll.dll")]
		private static extern int GetObject(
			IntPtr hgdiobj, 
			int cbBuffer,
			ref BITMAP_STRUC lpvObject);

		[DllImport("coredll.dll")]
		private static extern IntPtr CreateCompatibleBitmap(
			IntPtr hdc,
			int nWidth,
			int nHeight);

		[DllImport("coredll.dll")]
		private static extern bool BitBlt(
			IntPtr hdcDest,
			int nXDest,
			int nYDest,
			int nWidth,
			int nHeight,
			IntPtr hdcSrc,
			int nXSrc,
			int nYSrc,
			int dwROP);

		[DllImport("coredll.dll")]
		private static extern bool StretchBlt(
			IntPtr hdcDest, 
			int nXOriginDest, 
			int nYOriginDest,
			int nWidthDest, 
			int nHeightDest, 
			IntPtr hdcSrc,
			int nXOriginSrc, 
			int nYOriginSrc, 
			int nWidthSrc,
			int nHeightSrc, 
			int dwRop);

		/// <summary>
		/// Native DOCINFO layout holding raw pointers, with the strings placed by hand in a single
		/// LocalAlloc block.
		/// </summary>
		private struct DOCINFO {
		    public int cbSize;
			public IntPtr lpszDocName;
		    public IntPtr lpszOutput;
			public IntPtr lpszDataType;
		    public int fwType;
		}
		
		[DllImport("coredll.dll")]
		private static extern int StartDoc(
			IntPtr hdc,
			ref DOCINFO   di);
		
		[DllImport("coredll.dll")]
		private static extern int StartPage(
			IntPtr hdc);

		[DllImport("coredll.dll")]
		private static extern int EndDoc(
			IntPtr hdc);

		[DllImport("coredll.dll")]
		private static extern int EndPage(
			IntPtr hdc);

		[DllImport("coredll.dll")]
		private static extern IntPtr LocalAlloc(
			int flags,
			int size);

		[DllImport("coredll.dll")]
		private static extern void LocalFree(
			IntPtr p);

		[StructLayout(LayoutKind.Sequential)]
		public class DOC_INFO {
			public int cbSize;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pDocName;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pOutputFile;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pDataType;
			public int fwType;
		}
		
		/// <summary>
		/// Returns false if the window DC, bitmap or memory DC cannot be created, or if the copy
		/// fails. On success hBitmap holds a new bitmap with the control's current look, and the
		/// caller owns it.
		/// </summary>
		public static bool GetBitmap(Control ctl, ref IntPtr hBitmap)
		{
			IntPtr hdc = GetWindowDC(ctl.Handle);
			if (hdc.Equals(IntPtr.Zero)){
				return false;
			}
			int width = ctl.Width;
			int height = ctl.Height;

			//Creates bitmap compatible with the device that is associated with the specified device context.
			hBitmap = CreateCompatibleBitmap(
				hdc, 
				width, 
				height);
			if (hBitmap.Equals(IntPtr.Zero)){
				return false;
			}

			IntPtr hMemoryDC = CreateCompatibleDC(hdc);
			if (hMemoryDC.Equals(IntPtr.Zero)){
				ReleaseDC(ctl.Handle, hdc);
				return false;
			}

			// The old bitmap is put back before DeleteDC, so the memory DC never holds hBitmap
			// when it is destroyed.
			IntPtr hOldBitmap = SelectObject(hMemoryDC, hBitmap);

			if (!BitBlt(
				hMemoryDC, 
				0, 
				0, 
				width, 
				height, 
				hdc,
				0, 
				0, 
				SRCCOPY)){
		
				SelectObject(hMemoryDC, hOldBitmap);
				DeleteDC(hMemoryDC);
				ReleaseDC(ctl.Handle, hdc);
				return false;
			}

			SelectObject(hMemoryDC, hOldBitmap);
			DeleteDC(hMemoryDC);
			ReleaseDC(ctl.Handle, hdc);

			return true;
		}

		/// <summary>
		/// Returns true only if StartDoc succeeds. The fillArea value is the share of the page the
		/// scaled image may take, so 0.9 leaves a 10% margin.
		/// </summary>
		public static bool PrintControl(IntPtr hBitmap, bool autoscale, float fillArea){
			bool ret = false;
			IntPtr hPcl = CreateDC("pcl.dll", "PCL Inkjet", "LPT1;", IntPtr.Zero);
			if (!hPcl.Equals(IntPtr.Zero)){
				IntPtr hMemoryDC = CreateCompatibleDC(IntPtr.Zero);
			
				int pageWidth = GetDeviceCaps(hPcl, HORZRES);
				int pageHeight = GetDeviceCaps(hPcl, VERTRES);

				IntPtr hOldBitmap = SelectObject(hMemoryDC, hBitmap);

				string pDocName = "\\Image.bmp";
				string pOutputFile = "\\Image.prn";
				string pDataType = null;

				// One block holds the 20-byte DOCINFO header followed by both strings. With 2-byte
				// chars, each 10-character path needs (10+1)*2 = 22 bytes, so cb = 20+22+22+0 =
				// 64.
				int cb = 20 + 
						GetStringAllocSize(pDocName) + 
						GetStringAllocSize(pOutputFile) + 
						GetStringAllocSize(pDataType);
				// LPTR zero-fills the block, which supplies the terminating null after each copied
				// string.
				IntPtr pbTemp = LocalAlloc(0x0040 /*LPTR*/, cb);

				DOCINFO docInfo = new DOCINFO();
				docInfo.cbSize = 20;
				docInfo.fwType = 0;
				// Builds pointers with ToInt32, so the layout assumes 32-bit addresses, and 20
				// bytes covers five 4-byte fields.
				docInfo.lpszDocName = new IntPtr(pbTemp.ToInt32() + 20);
				docInfo.lpszOutput = new IntPtr(docInfo.lpszDocName.ToInt32() + GetStringAllocSize(pDocName));
				docInfo.lpszDataType = IntPtr.Zero;

				Marshal.Copy(pDocName.ToCharArray(), 0, docInfo.lpszDocName, pDocName.Length);
				Marshal.Copy(pOutputFile.ToCharArray(), 0, docInfo.lpszOutput, pOutputFile.Length);


				if (StartDoc(hPcl, ref docInfo) > 0){
					StartPage(hPcl);
					BITMAP_STRUC bmStruct  = new BITMAP_STRUC();
					GetObject(hBitmap, Marshal.SizeOf(bmStruct), ref bmStruct);
					if (autoscale){
						// Uses the smaller ratio so both sides fit. For example, a 2400x3200 page,
						// fill 0.9 and a 240x320 bitmap give ratio 9 and a 2160x2880 image at
						// x=120 and y=160.
						float scaleRatio = Math.Min(
							pageWidth * fillArea / bmStruct.bmWidth, 
							pageHeight * fillArea / bmStruct.bmHeight);
						int stchW = (int)(bmStruct.bmWidth * scaleRatio);
						int stchH = (int)(bmStruct.bmHeight * scaleRatio);
						int stchX = (pageWidth - stchW) / 2;
						int stchY = (pageHeight - stchH) / 2;
						// Caps the top margin at the left margin, so y=160 becomes 120 in the
						// example above.
						if (stchY > stchX){
							stchY = stchX;
						}

						StretchBlt(
							hPcl, 
							stchX, stchY, stchW, stchH,
							hMemoryDC,
							0, 0, bmStruct.bmWidth, bmStruct.bmHeight,
							SRCCOPY);
					}else{
						BitBlt(
							hPcl, 
							0, 
							0, 
							bmStruct.bmWidth, 
							bmStruct.bmHeight, 
							hMemoryDC,
							0, 
							0, 
							SRCCOPY);
					}
					EndPage(hPcl);
					EndDoc(hPcl);
					ret = true;
				}
				SelectObject(hMemoryDC, hOldBitmap);
				DeleteDC(hMemoryDC);
				LocalFree(pbTemp);
				DeleteDC(hPcl);
			}else{
				Pue7MessageBox.Show(Etxt.msgNieZnalezionoDrukarkiPCL, 3000);
			}
			// Reached on every path, so the caller's bitmap is always freed here.
			DeleteObject(hBitmap);
			return ret;
		}

		/// <summary>
		/// Bytes for the string plus its terminator at the system char size. A null string gives 0,
		/// so it takes no space.
		/// </summary>
		private static int GetStringAllocSize(string s) {
			if (s == null) {
				return 0;
			}
			return (s.Length + 1) * Marshal.SystemDefaultCharSize;
		}

		#endregion

	}
}
