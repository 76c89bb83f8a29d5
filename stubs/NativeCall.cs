// Stand-in for PriviZo.Functions.NativeCall, the phone's native call layer (the maker's, not here).
// The phone is a device: SetRing copies the ring file into a folder that stands for the phone's ringtones.
using System;
using System.IO;

namespace PriviZo.Functions.NativeCall
{
    public static class PhoneRing
    {
        public static readonly string RingFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PhoneRingtones");

        public static void SetRing(string file)
        {
            Directory.CreateDirectory(RingFolder);
            File.Copy(file, Path.Combine(RingFolder, Path.GetFileName(file)), true);
        }
    }
}
