using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Pue7.Tests
{
    /// <summary>
    /// The child process that Terminal starts (mono Pue7.Tests.dll, with the pty preload that the
    /// serial port needs): it runs the program's own Main and answers the test on standard input,
    /// one line per request and one reply line after Reply ("!" starts an error):
    ///   set|get &lt;static path&gt; [value]   a setting, e.g. "set Pue7.Config.Tcp.Port 4123" (no value: "";
    ///                                   "new": a new object of its type, e.g. "set Pue7.G.Towar new")
    ///   call &lt;static path&gt;              a method without arguments, e.g. "call Pue7.Config.Save"
    ///   start                           Program.Main on the main thread, as the terminal starts
    ///   ready                           waits (10 s at most) for the main window and a shown mass
    ///   mass                            the active display: mass text | unit | stable
    ///   key &lt;Keys&gt;                      a keypad key: key down and up posted to the focused window
    ///   items, click &lt;name&gt;             the parameter menu's items (name=value;...), a tap on one
    ///   ink &lt;name&gt;                      dark pixels the item paints in its name and value halves: n|n
    ///   tapfield &lt;form type&gt; &lt;field[i]&gt; [x,y]  a tap on a control of a visible form, e.g. "tapfield FormEdit buttonOK"
    ///                                   (at x,y: fractions of its width and height; its middle by default)
    ///   face &lt;form type&gt; &lt;field[i]&gt;  the colours on screen inside a control's frame (1: one plain face)
    ///   forms                           the visible forms, by type name
    ///   mode &lt;EMode&gt;                    the work mode the operator chose (WorkMode.SetMode)
    ///   open &lt;static path&gt;              the parameter menu opened on that catalog (e.g. a database)
    ///   press &lt;name&gt;                     a long press on a menu item (its pop-up of actions follows)
    ///   buttons, tap &lt;text or name&gt;      the topmost form's buttons' texts (a|b|...), a tap on a visible control
    ///   type &lt;text&gt;                     the characters typed into the topmost form's (focused) text box
    ///   scan &lt;code&gt;                     a code from the bar code reader, to its top listener
    /// End of input ends the process.
    /// </summary>
    static class TerminalHost
    {
        /// <summary>Starts each reply line, apart from what the program itself writes.</summary>
        internal const string Reply = "#> ";

        static readonly ManualResetEvent started = new ManualResetEvent(false);

        [MTAThread]
        static void Main()
        {
            Thread serve = new Thread(Serve) { IsBackground = true };
            serve.Start();
            started.WaitOne();
            typeof(Pc).Assembly.EntryPoint.Invoke(null, null);
        }

        static void Serve()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string reply;
                try
                {
                    reply = Handle(line.Trim().Split(new[] { ' ' }, 3));
                }
                catch (Exception e)
                {
                    reply = "!" + (e.InnerException ?? e).Message.Replace('\n', ' ');
                    Console.Error.WriteLine(e);
                }
                Console.WriteLine(Reply + reply);
                Console.Out.Flush();
            }
            Environment.Exit(0);
        }

        static string Handle(string[] a)
        {
            switch (a[0])
            {
                case "set":
                    Member(a[1], a.Length > 2 ? a[2] : "", true);
                    return "ok";
                case "get":
                case "call":
                    return Convert.ToString(Member(a[1], null, false));
                case "start":
                    started.Set();
                    return "ok";
                case "ready":
                    for (int i = 0; i < 200; i++)
                    {
                        FormBase f = FormBase.Instance;
                        try
                        {
                            if (f != null && f.IsHandleCreated && f.Visible && !UI(Mass).StartsWith("---"))
                                return "ok";
                        }
                        catch (Exception)
                        {
                            // not yet painted
                        }
                        Thread.Sleep(50);
                    }
                    return "!not ready";
                case "mass":
                    return UI(Mass);
                case "key":
                    Keys key = (Keys)Enum.Parse(typeof(Keys), a[1]);
                    return UI(() =>
                    {
                        Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
                        IntPtr focus = (IntPtr)xplat.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
                        if (focus == IntPtr.Zero)
                            focus = (Form.ActiveForm ?? FormBase.Instance).Handle;
                        Post(focus, 0x100, (IntPtr)(int)key, (IntPtr)1);
                        Post(focus, 0x101, (IntPtr)(int)key, (IntPtr)unchecked((int)0xC0000001));
                        return "ok";
                    });
                case "items":
                    return UI(() =>
                    {
                        string s = "";
                        foreach (IRecordItem item in Items())
                            s += item.labelName + "=" + item.labelValue + ";";
                        return s;
                    });
                case "click":
                    return UI(() =>
                    {
                        Control c = Item(a);
                        if (c == null)
                            return "!no item " + a[1];
                        Tap(c, 0.5, 0.5);
                        return "ok";
                    });
                case "mode":
                    return UI(() =>
                    {
                        WorkMode.SetMode((EMode)Enum.Parse(typeof(EMode), a[1]), FormBase.Instance);
                        return "ok";
                    });
                case "open":
                    return UI(() =>
                    {
                        FormParMenu.OpenMenu((ICatalog)Member(a[1], null, false));
                        return "ok";
                    });
                case "press":
                    return UI(() =>
                    {
                        Control c = Item(a);
                        if (c == null)
                            return "!no item " + a[1];
                        Post(c.Handle, 0x201, (IntPtr)1, (IntPtr)((c.Height / 2 << 16) | c.Width / 2));
                        return "ok";
                    });
                case "buttons":
                    return UI(() => string.Join("|", Controls(true).FindAll(c => c is ButtonBase).ConvertAll(c => c.Text).ToArray()));
                case "tap":
                    return UI(() =>
                    {
                        string name = a[1] + (a.Length > 2 ? " " + a[2] : "");
                        Control c = Controls(false).Find(x => x.Name == name || x.Text == name);
                        if (c == null)
                            return "!no control " + name;
                        // the window under the finger gets the X input focus, as a window manager gives
                        // it (and the program acts on soft buttons of the active window only)
                        Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
                        IntPtr display = (IntPtr)x11.GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                        XSetInputFocus(display, c.FindForm().Handle, 1, IntPtr.Zero);
                        Tap(c, 0.5, 0.5);
                        return "ok";
                    });
                case "type":
                    return UI(() =>
                    {
                        Control focus = Controls(true).Find(c => c is TextBoxBase && c.Focused) ?? Controls(true).Find(c => c is TextBoxBase);
                        if (focus == null)
                            return "!no text box";
                        foreach (char ch in a[1])
                            Post(focus.Handle, 0x102, (IntPtr)ch, (IntPtr)1);
                        return "ok";
                    });
                case "ink":
                    return UI(() =>
                    {
                        Control c = Item(a);
                        if (c == null)
                            return "!no item " + a[1];
                        using (Bitmap b = new Bitmap(c.Width, c.Height))
                        {
                            c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
                            int name = 0, value = 0;
                            for (int y = c.Height / 4; y < c.Height * 3 / 4; y++)
                                for (int x = 70; x < c.Width - 2; x++)
                                    if (b.GetPixel(x, y).GetBrightness() < 0.3f)
                                    {
                                        if (x < c.Width / 2) name++;
                                        else value++;
                                    }
                            return name + "|" + value;
                        }
                    });
                case "tapfield":
                    return UI(() =>
                    {
                        Control c = Field(a);
                        if (c == null)
                            return "!no form " + a[1];
                        string[] field = a[2].Split(' ');
                        string[] xy = field.Length > 1 ? field[1].Split(',') : new[] { "0.5", "0.5" };
                        Tap(c, double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture));
                        return "ok";
                    });
                case "face":
                    return UI(() =>
                    {
                        Control c = Field(a);
                        if (c == null)
                            return "!no form " + a[1];
                        Rectangle r = c.RectangleToScreen(c.ClientRectangle);
                        r.Inflate(-4, -4); // inside the frame
                        var colours = new HashSet<int>();
                        using (Bitmap b = new Bitmap(r.Width, r.Height))
                        {
                            using (Graphics g = Graphics.FromImage(b))
                                g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                            for (int y = 0; y < r.Height; y++)
                                for (int x = 0; x < r.Width; x++)
                                    colours.Add(b.GetPixel(x, y).ToArgb());
                        }
                        return colours.Count.ToString();
                    });
                case "scan":
                    return UI(() =>
                    {
                        BaseDevice.BarCode.SendAsBarcode(a[1]);
                        return "ok";
                    });
                case "forms":
                    return UI(() =>
                    {
                        string s = "";
                        foreach (Form f in Application.OpenForms)
                            if (f.Visible) s += f.GetType().Name + " ";
                        return s.Trim();
                    });
            }
            return "!unknown request";
        }

        /// <summary>The menu item named by the request's words (a[1], a[2]), or null.</summary>
        static Control Item(string[] a)
        {
            string name = a[1] + (a.Length > 2 ? " " + a[2] : "");
            return (Control)Items().Find(item => item.labelName == name);
        }

        /// <summary>The control of a visible form (a[1] its type) in the field a[2] names ("field" or "field[i]"), or null.</summary>
        static Control Field(string[] a)
        {
            foreach (Form f in Application.OpenForms)
                if (f.Visible && f.GetType().Name == a[1])
                {
                    string name = a[2].Split(' ')[0];
                    int b = name.IndexOf('[');
                    object o = f.GetType().GetField(b > 0 ? name.Substring(0, b) : name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
                    return (Control)(b > 0 ? ((IList)o)[int.Parse(name.Substring(b + 1, name.Length - b - 2))] : o);
                }
            return null;
        }

        /// <summary>A tap (button down and up) at the given fractions of the control's width and height.</summary>
        static void Tap(Control c, double x, double y)
        {
            IntPtr at = (IntPtr)((int)(c.Height * y) << 16 | (int)(c.Width * x));
            Post(c.Handle, 0x201, (IntPtr)1, at);
            Post(c.Handle, 0x202, IntPtr.Zero, at);
        }

        /// <summary>The parameter menu's items shown on the topmost visible form.</summary>
        static List<IRecordItem> Items()
        {
            var found = new List<IRecordItem>();
            Form top = null;
            foreach (Form f in Application.OpenForms)
                if (f.Visible) top = f;
            Stack<Control> todo = new Stack<Control>();
            todo.Push(top);
            while (todo.Count > 0)
                foreach (Control c in todo.Pop().Controls)
                {
                    if (c is IRecordItem && c.Visible) found.Add((IRecordItem)c);
                    todo.Push(c);
                }
            return found;
        }

        [DllImport("libX11")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        /// <summary>The visible controls of the visible forms, topmost form first (only it, if asked).</summary>
        static List<Control> Controls(bool topOnly)
        {
            var found = new List<Control>();
            var forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                if (f.Visible) forms.Insert(0, f);
            foreach (Form f in topOnly ? forms.GetRange(0, Math.Min(1, forms.Count)) : forms)
            {
                Stack<Control> todo = new Stack<Control>();
                todo.Push(f);
                while (todo.Count > 0)
                    foreach (Control c in todo.Pop().Controls)
                        if (c.Visible)
                        {
                            found.Add(c);
                            todo.Push(c);
                        }
            }
            return found;
        }

        /// <summary>What the active mass display paints: its mass and unit texts and the stable sign.</summary>
        static string Mass()
        {
            MassDisplay d = MassDisplay.ActiveDisplay;
            if (d == null)
                return "---";
            BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            object mass = typeof(MassDisplay).GetField("cMass", f).GetValue(d);
            object unit = typeof(MassDisplay).GetField("cUnit", f).GetValue(d);
            object meas = typeof(MassDisplay).GetField("meas", f).GetValue(d);
            Func<object, string, object> get = (o, n) =>
            {
                PropertyInfo p = o.GetType().GetProperty(n, f);
                return p != null ? p.GetValue(o, null) : o.GetType().GetField(n, f).GetValue(o);
            };
            return get(mass, "Text") + "|" + get(unit, "Text") + "|" + (meas != null && (bool)get(meas, "IsStab") ? "stable" : "unstable");
        }

        /// <summary>A window message into Mono's queue, as the X server's input arrives.</summary>
        static void Post(IntPtr window, int message, IntPtr wParam, IntPtr lParam)
        {
            Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public,
                null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { window, Enum.ToObject(msg, message), wParam, lParam });
        }

        static string UI(Func<string> f)
        {
            FormBase form = FormBase.Instance;
            if (form == null || !form.IsHandleCreated)
                return "---";
            return (string)form.Invoke(f);
        }

        /// <summary>
        /// A static field or property by its full path; segments may index ("Printer[0]"). A set
        /// writes changed structs back along the path.
        /// </summary>
        static object Member(string path, string value, bool set)
        {
            string[] parts = path.Split('.');
            Assembly asm = typeof(Pc).Assembly;
            for (int n = parts.Length - 1; n > 0; n--)
            {
                Type type = asm.GetType(string.Join(".", parts, 0, n));
                if (type != null)
                    return Walk(type, null, parts, n, value, set);
            }
            throw new ArgumentException("no type in " + path);
        }

        static object Walk(Type type, object target, string[] parts, int i, string value, bool set)
        {
            string name = parts[i];
            int index = -1;
            int b = name.IndexOf('[');
            if (b > 0)
            {
                index = int.Parse(name.Substring(b + 1, name.Length - b - 2));
                name = name.Substring(0, b);
            }
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            FieldInfo fi = type.GetField(name, flags);
            PropertyInfo pi = fi == null ? type.GetProperty(name, flags) : null;
            if (fi == null && pi == null)
            {
                MethodInfo mi = type.GetMethod(name, flags, null, Type.EmptyTypes, null);
                if (mi == null || set)
                    throw new ArgumentException("no member " + name);
                return mi.Invoke(target, null);
            }
            object member = fi != null ? fi.GetValue(target) : pi.GetValue(target, null);
            object element = index >= 0 ? ((IList)member)[index] : member;
            if (i < parts.Length - 1)
            {
                object result = Walk(element.GetType(), element, parts, i + 1, value, set);
                if (!set)
                    return result;
            }
            else if (!set)
                return element;
            else
            {
                Type t = index >= 0 ? member.GetType().GetElementType() : (fi != null ? fi.FieldType : pi.PropertyType);
                element = t.IsEnum ? Enum.Parse(t, value) : value == "new" ? Activator.CreateInstance(t) : Convert.ChangeType(value, t);
            }
            if (index >= 0)
                ((IList)member)[index] = element;
            else if (fi != null)
                fi.SetValue(target, element);
            else
                pi.SetValue(target, element, null);
            return element;
        }
    }
}
