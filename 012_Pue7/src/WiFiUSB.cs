/*
 * Wraps a native Wi-Fi library through P/Invoke and turns its raw results into managed types, with
 * the rest of the program using one shared instance, Wifi. Native records are copied with
 * Marshal.PtrToStructure, and their string pointers are decoded by GetString. Strings sent to the
 * library go out as null-terminated ASCII byte arrays, and status queries return the library's
 * integer codes cast to WLAN_NOTIFICATION_ACM. GetAvaibleNetworks stores its result in
 * avaibleNetworks, which GetNetworkProperties turns into display text and icon names.
 * IsWifiAvaible probes the adapters once, caches the answer in wifiStatus and initializes the
 * library when it finds a Wi-Fi adapter.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Pue7;
using Microsoft.Win32;


namespace Pue7
{
    public class WiFiUSB
    {
        // DLL Import
        //=================================================================================================
        #region DLL Import

        [DllImport("WifiDLL.dll")]
        private static extern int ScanNetworkDLL();

        /// <summary>
        /// Count and element functions work in pairs: the count bounds the index passed to
        /// GetNetworksDLL or GetAdapterDLL, and each call returns a pointer to one native record.
        /// </summary>
        [DllImport("WifiDLL.dll")]
        private static extern int GetNetworksCountDLL();

        [DllImport("WifiDLL.dll")]
        private static extern IntPtr GetNetworksDLL(int index);

        [DllImport("WifiDLL.dll")]
        private static extern int ResetHandlerDLL();

        [DllImport("WifiDLL.dll")]
        private static extern int InitializeDLL();

        [DllImport("WifiDLL.dll")]
        private static extern int GetScanStatusDLL();

        [DllImport("WifiDLL.dll")]
        private static extern int GetWifiStatusDLL();

        [DllImport("WifiDLL.dll")]
        private static extern int GetConnectionStatusDLL();

        [DllImport("WifiDLL.dll")]
        private static extern int GetAdapterStatusDLL();

        [DllImport("WifiDLL.dll")]
        private static extern int GetNetworkSignalStrenghtDLL();

        [DllImport("WifiDLL.dll")]
        private static extern IntPtr GetNetworkNameDLL();

        [DllImport("WifiDLL.dll")]
        private static extern int GetNetworkNameLenghtDLL();

        [DllImport("WifiDLL.dll")]
        private static extern int GetAdaptersCountDLL();

        [DllImport("WifiDLL.dll")]
        private static extern IntPtr GetAdapterDLL(int index);

        [DllImport("WifiDLL.dll")]
        private static extern int RegisterNotificationDLL();

        /// <summary>
        /// The password and profile name arrive as null-terminated ASCII bytes, built by Connect
        /// and DeleteProfile.
        /// </summary>
        [DllImport("WifiDLL.dll")]
        private static extern int SetConnectionDLL(int index, byte[] password);

        [DllImport("WifiDLL.dll")]
        private static extern int ConnectByProfileDLL(byte[] profileName);

        [DllImport("WifiDLL.dll")]
        private static extern int DeleteProfileDLL(byte[] profileName);

        [DllImport("WifiDLL.dll")]
        private static extern int DisconnectDLL();


        #endregion
        //=================================================================================================


        // enum'y, struktury etc.
        //=================================================================================================
        #region StructsEtc.

        public static WiFiUSB Wifi = new WiFiUSB();

        /// <summary>
        /// Becomes true once RegisterNotification gets return code 0.
        /// </summary>
        private bool notificationOnline = false;

        // SEC_TYPE
        public enum DOT11_AUTH_ALGORITHM
        {
            /// <summary>
            /// Gives the authentication type of each scanned network. GetNetworkProperties tells
            /// only OPEN apart from all the others.
            /// </summary>
            DOT11_AUTH_ALGO_80211_OPEN = 1,
            DOT11_AUTH_ALGO_80211_SHARED_KEY = 2,
            DOT11_AUTH_ALGO_WPA = 3,
            DOT11_AUTH_ALGO_WPA_PSK = 4,
            DOT11_AUTH_ALGO_WPA_NONE = 5,
            DOT11_AUTH_ALGO_RSNA = 6,
            DOT11_AUTH_ALGO_RSNA_PSK = 7
        }

        // ACM
        public enum WLAN_NOTIFICATION_ACM
        {
            /// <summary>
            /// The members after start are numbered implicitly as 1, 2, 3 and so on. Their order
            /// must stay in line with the integer codes returned by the status functions.
            /// </summary>
            wlan_notification_acm_start = 0,
            wlan_notification_acm_autoconf_enabled,
            wlan_notification_acm_autoconf_disabled,
            wlan_notification_acm_background_scan_enabled,
            wlan_notification_acm_background_scan_disabled,
            wlan_notification_acm_bss_type_change,
            wlan_notification_acm_power_setting_change,
            wlan_notification_acm_scan_complete,
            wlan_notification_acm_scan_fail,
            wlan_notification_acm_connection_start,
            wlan_notification_acm_connection_complete,
            wlan_notification_acm_connection_attempt_fail,
            wlan_notification_acm_filter_list_change,
            wlan_notification_acm_interface_arrival,
            wlan_notification_acm_interface_removal,
            wlan_notification_acm_profile_change,
            wlan_notification_acm_profile_name_change,
            wlan_notification_acm_profiles_exhausted,
            wlan_notification_acm_network_not_available,
            wlan_notification_acm_network_available,
            wlan_notification_acm_disconnecting,
            wlan_notification_acm_disconnected,
            wlan_notification_acm_adhoc_network_state_change,
            wlan_notification_acm_end
        }

        public enum AdapterTypeInfo
        {
            Unknown = 0,
            Ethernet = 1,
            Wifi = 2
        }

        public enum WifiStatus
        {
            Unknown = 0,
            Existing = 1,
            NonExisting = 2
        };

        /// <summary>
        /// Starts as Unknown. On its first call IsWifiAvaible replaces it with Existing or
        /// NonExisting, and later calls answer from it.
        /// </summary>
        public WifiStatus wifiStatus;

        public bool IsWifiAvaible
        {
            get
            {
                // The adapters are probed only while the status is Unknown. Finding a Wi-Fi
                // adapter also initializes the library, and in both outcomes the parameter menu is
                // rebuilt if it is the active form.
                if (wifiStatus == WifiStatus.Unknown)
                {
                    AdapterInfo[] adapters = GetAdapters();
                    foreach (AdapterInfo adapter in adapters)
                    {
                        if (adapter.type == AdapterTypeInfo.Wifi)
                        {
                            wifiStatus = WifiStatus.Existing;
                            WiFiUSB.Wifi.InitalizeWifi();
                            if (FormPue7.ActiveForm is FormParMenu)
                            {
                                FormParMenu.Instance.RebuildContent();
                            }
                            return true;
                        }
                    }

                    wifiStatus = WifiStatus.NonExisting;
                    if (FormPue7.ActiveForm is FormParMenu)
                    {
                        FormParMenu.Instance.RebuildContent();
                    }
                }
                return (wifiStatus == WifiStatus.Existing);
            }
        }

        public struct AdapterInfo
        {
            public string adapterName;
            public AdapterTypeInfo type;
            public bool DHCP;
            public string mask;
            public string ip;
        }

        // Wewnetrzna struktura na wlasnym interop
        private struct AdapterInfoDLL
        {
            /// <summary>
            /// The field order and types must match the native record, because PtrToStructure lays
            /// out this struct sequentially. The bool field is marshaled as a 4-byte Win32 BOOL.
            /// </summary>
            public IntPtr adapterName;
            public int nameLenght;
            public AdapterTypeInfo type;
            public bool DHCP;
            public IntPtr mask;
            public IntPtr ip;
        }

        // Do ScanNetwork
        private struct AvaibleNetworksC
        {
            /// <summary>
            /// GetString reads exactly nameLenght bytes from name.
            /// </summary>
            public IntPtr name;
            public int nameLenght;

            public int SignalStrenght;
            public DOT11_AUTH_ALGORITHM SecType;
        }

        //Do GetNetworks
        public class AvaibleNetworks
        {
            public string name;
            public int SignalStrenght;
            public DOT11_AUTH_ALGORITHM SecType;
        }

        // Do GetNetworkProperties
        public class NetworkProperties
        {
            /// <summary>
            /// The three arrays run in parallel: entry i of each one describes the same network.
            /// </summary>
            public string[] SSID;
            public string[] passwIcon;
            public string[] signalStrIcon;

            public NetworkProperties(int count)
            {
                SSID = new string[count];
                passwIcon = new string[count];
                signalStrIcon = new string[count];
            }
        }

        #endregion
        //=================================================================================================

        // Intefejs - czyli to co robi sam obiekt WiFi
        //=================================================================================================
        #region Intefejs

        private AvaibleNetworks[] avaibleNetworks;

        public int ScanNetwork()
        {
            return ScanNetworkDLL();
        }

        public int InitalizeWifi()
        {
            return InitializeDLL();
        }

        public int RegisterNotification()
        {
            // Return code 0 means success and marks notifications as registered. Other codes are
            // passed back unchanged.
            int notification = RegisterNotificationDLL();
            if (notification == 0)
            {
                notificationOnline = true;
            }
            return notification;
            
        }

        public AdapterInfo[] GetAdapters()
        {
            int count = GetAdaptersCountDLL();
            AdapterInfo[] adapters = new AdapterInfo[count];

            for (int i = 0; i < count; i++)
            {
                // Odczytuj pointer
                IntPtr ptr = GetAdapterDLL(i);
                // DHCP is read into the native struct and copied to the result with the other
                // fields.
                AdapterInfoDLL adapterDLL = (AdapterInfoDLL)Marshal.PtrToStructure(ptr, typeof(AdapterInfoDLL));

                // Wczytaj wszystko do struktury wynikowej.
                string name = GetString(adapterDLL.nameLenght, adapterDLL.adapterName);
                string ip = GetString(16, adapterDLL.ip);
                string mask = GetString(16, adapterDLL.mask);
                
                adapters[i] = new AdapterInfo();
                adapters[i].adapterName = name;
                adapters[i].ip = ip;
                adapters[i].mask = mask;
                adapters[i].type = adapterDLL.type;
                adapters[i].DHCP = adapterDLL.DHCP;
            }

            return adapters;
        }

        public string[] GetProfileList()
        {
            // Profile names are the value names of the WifiProfiles key under HKEY_LOCAL_MACHINE.
            // A missing key gives null; a key with no values gives an empty array.
            RegistryKey sKey = Registry.LocalMachine.OpenSubKey("WifiProfiles");
            if (sKey == null)
                return null; // Jak null to failed

            string[] values = sKey.GetValueNames();
            return values; // Jak nie null to moze byc 0, ale w sumie to oczekiwany wynik nie
        }

        public int GetNetworkSignalStrenght()
        {
            // The strength is reported as a positive number: a native value of -65 becomes 65.
            return Math.Abs(GetNetworkSignalStrenghtDLL());
        }

        public WLAN_NOTIFICATION_ACM GetScanStatus()
        {
            return (WLAN_NOTIFICATION_ACM)GetScanStatusDLL();
        }

        public WLAN_NOTIFICATION_ACM GetWifiStatus()
        {
            return (WLAN_NOTIFICATION_ACM)GetWifiStatusDLL();
        }

        public WLAN_NOTIFICATION_ACM GetConnectionStatus()
        {
            return (WLAN_NOTIFICATION_ACM)GetConnectionStatusDLL();
        }

        public WLAN_NOTIFICATION_ACM GetAdapterStatus()
        {
            return (WLAN_NOTIFICATION_ACM)GetAdapterStatusDLL();
        }

        public int GetNetWorksCount()
        {
            return GetNetworksCountDLL();
        }

        public int Connect(int index, string password)
        {
            // Concatenating with "\0" turns a null password into just the terminator, and ASCII
            // encoding turns non-ASCII characters into '?'.
            byte[] passwordb = System.Text.Encoding.ASCII.GetBytes(password + "\0");
            int connectionState = SetConnectionDLL(index, passwordb);

            return connectionState;
        }

        public int Connect(string profileName)
        {
            byte[] nameb = System.Text.Encoding.ASCII.GetBytes(profileName + "\0");
            int connectionState = ConnectByProfileDLL(nameb);

            return connectionState;
        }

        public int Disconnect()
        {
            int connectionState = DisconnectDLL();
            return connectionState;
        }

        public int DeleteProfile(string profileName)
        {
            byte[] profb = System.Text.Encoding.ASCII.GetBytes(profileName + "\0");
            int connState = DeleteProfileDLL(profb);

            return connState;
        }

        public string GetConnectedNetworkName()
        {
            // SSID nazwy sieci max ma 32 chary.
            IntPtr ptr = GetNetworkNameDLL();
            // The pointer and the length come from two separate calls, and GetString reads size
            // bytes from that pointer.
            int size = GetNetworkNameLenghtDLL();
            string name = GetString(size, ptr);
            return name;
        }

        public AvaibleNetworks[] GetAvaibleNetworks()
        {
            // A count of zero or less returns null without touching avaibleNetworks, so the cached
            // list keeps its earlier contents.
            int count = GetNetworksCountDLL();

            // No networks found
            if (count <= 0)
                return null;
                
            AvaibleNetworks[] networks = new AvaibleNetworks[count];

            for (int i = 0; i < count; i++ )
            {
                IntPtr ptr = GetNetworksDLL(i);

                AvaibleNetworksC networkRaw = (AvaibleNetworksC)Marshal.PtrToStructure
                    (ptr, typeof(AvaibleNetworksC));

                string name = GetString(networkRaw.nameLenght, networkRaw.name);

                networks[i] = new AvaibleNetworks();
                networks[i].name = name;
                networks[i].SecType = networkRaw.SecType;
                networks[i].SignalStrenght = networkRaw.SignalStrenght;
            }

            // Cached for GetNetworkProperties, which reads this list right after calling this
            // method.
            avaibleNetworks = networks;
            return networks;
        }
        
        // Pomoc
        //=================================================================================================
        #region ProtectedHelper

        private string GetString(int nameLenght, IntPtr PName)
        {
            // nameLenght must be between 0 and 32, the size of this buffer. After ASCII decoding,
            // null bytes are removed, so the 5 bytes "abc\0\0" give "abc".
            byte[] cname = new byte[32];

            for (int j = 0; j < nameLenght; j++)
            {
                cname[j] = Marshal.ReadByte(PName, j);
            }

            string name = System.Text.Encoding.ASCII.GetString(cname, 0, nameLenght);
            name = name.Replace("\0", "");
            return name;

        }

        #endregion
        //=================================================================================================


        public NetworkProperties GetNetworkProperties()
        {
            // GetAvaibleNetworks reads the current native network list and refreshes
            // avaibleNetworks. A null result means no networks, and this method then returns null
            // too.
            if (GetAvaibleNetworks() == null)
                return null; // Jak null to failed

            int count = avaibleNetworks.Length;

            if (count <= 0)
                return null; // Jak zero to failed

            NetworkProperties props = new NetworkProperties(count);

            for (int i = 0; i < count; i++ )
            {
                // Example: a network "Net" with strength 55 gets the text "Net 55db", a closed
                // padlock unless its authentication is OPEN, and signalStrenght2enum because 40 <=
                // 55 < 70.
                props.SSID[i] = avaibleNetworks[i].name + " " + avaibleNetworks[i].SignalStrenght + "db";
                props.passwIcon[i] = (avaibleNetworks[i].SecType == DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_80211_OPEN) 
                    ? "uniwPadlockOpen" : "uniwPadlockClose";

                if (avaibleNetworks[i].SignalStrenght >= 70)
                    props.signalStrIcon[i] = "signalStrenght3enum";
                else if (avaibleNetworks[i].SignalStrenght >= 40)
                    props.signalStrIcon[i] = "signalStrenght2enum";
                else
                    props.signalStrIcon[i] = "signalStrenght1enum";
            }

            return props;
        }


        #endregion
        //=================================================================================================


    }
}
