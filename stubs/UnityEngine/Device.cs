// Stand-in for UnityEngine.Screen, SystemInfo, Input and iOS.Device: values of this machine; no display (a 1280x720 window unless set), no pointer, no ad service.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static partial class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public enum OperatingSystemFamily { Other, MacOSX, Windows, Linux }

    public static partial class SystemInfo
    {
        public const string unsupportedIdentifier = "n/a";

        /// <summary>This machine's id (/etc/machine-id).</summary>
        public static string deviceUniqueIdentifier
        {
            get { return File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : unsupportedIdentifier; }
        }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
        public static OperatingSystemFamily operatingSystemFamily
        {
            get
            {
                if (OperatingSystem.IsLinux()) return OperatingSystemFamily.Linux;
                if (OperatingSystem.IsWindows()) return OperatingSystemFamily.Windows;
                return OperatingSystem.IsMacOS() ? OperatingSystemFamily.MacOSX : OperatingSystemFamily.Other;
            }
        }
    }

    public static partial class Input
    {
        /// <summary>No pointer device: the pointer stays at the bottom-left corner.</summary>
        public static Vector3 mousePosition { get { return Vector3.zero; } }
    }
}

namespace UnityEngine.iOS
{
    public static partial class Device
    {
        /// <summary>No ad service here: no advertising id.</summary>
        public static string advertisingIdentifier { get { return ""; } }
        public static string vendorIdentifier { get { return SystemInfo.deviceUniqueIdentifier; } }
    }
}
