using System;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Runtime.InteropServices;

namespace System.Windows
{
    public static class VolumeManager
    {
        /// <summary>
        /// Get an array of all mount points for all volumes
        /// </summary>
        public static string[] GetMountPoints()
        {
            return GetMountPoints(string.Empty);
        }

        /// <summary>
        /// Get an array of all mount points for the specified volume
        /// </summary>
        /// <param name="volume">empty to get all mount points</param>
        public static string[] GetMountPoints(string volume)
        {
            IntPtr Device = IntPtr.Zero;
            List<string> list = new List<string>();
            try
            {
                Device = Win32.CreateFile_intptr(
                    "\\\\.\\MountPointManager",
                    Win32FileAccess.GENERIC_READ,
                    FileShare.ReadWrite,
                    IntPtr.Zero,
                    FileMode.Open,
                    CreateFileOptions.None,
                    IntPtr.Zero
                );

                // A value of -1 is INVALID_HANDLE_VALUE, which CreateFile returns on failure.
                if (Device.ToInt32() == -1)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                Win32.MOUNTMGR_MOUNT_POINT input = new Win32.MOUNTMGR_MOUNT_POINT();
                Win32.MOUNTMGR_MOUNT_POINTS output = new Win32.MOUNTMGR_MOUNT_POINTS();
                // The request is the 24-byte MOUNTMGR_MOUNT_POINT header, then the name in UTF-16,
                // then 2 bytes for a terminator. For a 23-character device path this gives 46 + 24
                // + 2 = 72 bytes.
                int inputsize = ((volume.Length * 2) + 24) + 2;
                // The output buffer has a fixed size. output.Size is set to that size before the
                // call.
                int outputsize = 10000;
                IntPtr inputptr = Marshal.AllocHGlobal(inputsize);
                IntPtr outputptr = Marshal.AllocHGlobal(outputsize);
                output.Size = (uint)outputsize;
                if (!String.IsNullOrEmpty(volume))
                {
                    // The name starts right after the 24-byte header. Offset and length are in
                    // bytes. With an empty volume both stay zero, and the query returns every
                    // mount point.
                    input.DeviceNameOffset = 24;
                    input.DeviceNameLength = (ushort)(volume.Length * 2);
                }
                Marshal.StructureToPtr(input, inputptr, true);
                Marshal.StructureToPtr(output, outputptr, true);
                for (int i = 0; i < volume.Length; i++)
                {
                    // Each character is written as two bytes: the character's low byte, then a
                    // zero byte.
                    Marshal.WriteByte(new IntPtr(inputptr.ToInt64() + input.DeviceNameOffset + (i * 2)), (byte)volume[i]);
                    Marshal.WriteByte(new IntPtr(inputptr.ToInt64() + input.DeviceNameOffset + (i * 2) + 1), 0);
                }
                int retval = 0;
                if (Win32.DeviceIoControl(Device, (uint)Win32.IOCTL_MOUNTMGR_QUERY_POINTS, inputptr, inputsize, outputptr, outputsize, ref retval, IntPtr.Zero) > 0)
                {
                    output = (Win32.MOUNTMGR_MOUNT_POINTS)Marshal.PtrToStructure(outputptr, typeof(Win32.MOUNTMGR_MOUNT_POINTS));
                    input = (Win32.MOUNTMGR_MOUNT_POINT)Marshal.PtrToStructure(inputptr, typeof(Win32.MOUNTMGR_MOUNT_POINT));
                    if (retval > 0)
                    {
                        if (output.Size > 0)
                        {
                            if (output.NumberOfMountPoints > 0)
                            {
                                for (long i = 0; i < output.NumberOfMountPoints; i++)
                                {
                                    // The returned entries start 8 bytes into the output buffer,
                                    // after Size and NumberOfMountPoints. Each entry is 24 bytes
                                    // long.
                                    Win32.MOUNTMGR_MOUNT_POINT o = (Win32.MOUNTMGR_MOUNT_POINT)Marshal.PtrToStructure(new IntPtr(outputptr.ToInt64() + 8 + (i * 24)), typeof(Win32.MOUNTMGR_MOUNT_POINT));
                                    // SymbolicLinkNameOffset is counted from the start of the
                                    // output buffer. The length is in bytes, so it is halved to
                                    // get the character count.
                                    list.Add(Marshal.PtrToStringAuto(new IntPtr(outputptr.ToInt64() + o.SymbolicLinkNameOffset), o.SymbolicLinkNameLength / 2));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A failed query is only logged, not thrown, so callers get an empty array.
                    Console.WriteLine("IOCTL Failed: " + Marshal.GetLastWin32Error().ToString());
                }
                Marshal.FreeHGlobal(inputptr);
                Marshal.FreeHGlobal(outputptr);
            }
            finally
            {
                // A handle that failed to open is never passed to CloseHandle.
                if (Device.ToInt32() != -1)
                {
                    Win32.CloseHandle(Device);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Get drive letter mount point for a specific volume
        /// </summary>
        public static string GetDriveLetter(string volume)
        {
            string[] mountpoints = GetMountPoints(volume);
            if (mountpoints.Length > 0)
            {
                foreach (string mountpoint in mountpoints)
                {
                    // 12 is the length of "\DosDevices\". The remainder is the letter, as in "C:".
                    if (string.Compare(mountpoint, 0, @"\DosDevices\", 0, 12) == 0)
                    {
                        return mountpoint.Substring(12);
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Get volume GUID mount point for specific volume
        /// </summary>
        public static string GetVolumeGUID(string volume)
        {
            string[] mountpoints = GetMountPoints(volume);
            if (mountpoints.Length > 0)
            {
                foreach (string mountpoint in mountpoints)
                {
                    // 11 is the length of "\??\Volume{".
                    if (string.Compare(mountpoint, 0, @"\??\Volume{", 0, 11) == 0)
                    {
                        // Substring(10) drops "\??\Volume", and the trim strips the braces,
                        // leaving the bare GUID.
                        return mountpoint.Substring(10).Trim('{','}');
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// To mount a volume with a new drive letter, call DefineDosDevice
        /// to assign a letter for the volume GUID, call GetLastError to test
        /// for errors, and then call SetVolumeMountPoint to windows mount
        /// the volume with a new DOS device drive letter. Then, call DefineDosDevice
        /// to remove the drive letter assignment for volume GUID. Finally,
        /// call GetLastError at the end to return the last error that occurred
        /// in the sequence.
        /// </summary>
        /// <returns>Retrieves the calling thread's last-error code value. The last-error code is maintained on a per-thread basis. Multiple threads do not overwrite each other's last-error code.</returns>
        public static int Mount(string volume, string driveLetter)
        {
            // driveLetter must be exactly a letter followed by a colon, as in "E:". A null value
            // throws NullReferenceException here.
            if (driveLetter.Length != 2 || driveLetter[1] != ':')
            {
                throw new ArgumentException("driveLetter is in incorrect format.  Example: C:", "driveLetter");
            }
            int lasterror = 0;
            // This temporarily maps the letter to the raw volume path, so the volume's GUID name
            // can be resolved through "X:\".
            Win32.DefineDosDevice(Win32.DefineDosDeviceFlags.DDD_RAW_TARGET_PATH, driveLetter, volume);
            StringBuilder volumeGuid = new StringBuilder(512, 512);
            bool gotVolumeGuid = Win32.GetVolumeNameForVolumeMountPoint(driveLetter + "\\", volumeGuid, 512);
            if (!gotVolumeGuid)
            {
                lasterror = Marshal.GetLastWin32Error();
            }
            // The temporary mapping is removed before SetVolumeMountPoint assigns the letter.
            Win32.DefineDosDevice(Win32.DefineDosDeviceFlags.DDD_RAW_TARGET_PATH | Win32.DefineDosDeviceFlags.DDD_REMOVE_DEFINITION, driveLetter, volume);
            if (!gotVolumeGuid)
            {
                // If the GUID lookup failed, the letter's definition and any mount point are
                // removed. The error from that lookup is what gets returned.
                VolumeManager.RemoveMountPoint(driveLetter, true);
            }
            if (gotVolumeGuid)
            {
                if (Win32.SetVolumeMountPoint(driveLetter + "\\", volumeGuid.ToString()))
                {
                    // After a successful mount, the raw mapping is defined again. On success the
                    // method returns 0.
                    Win32.DefineDosDevice(Win32.DefineDosDeviceFlags.DDD_RAW_TARGET_PATH, driveLetter, volume);
                    return 0;
                }
                else
                {
                    lasterror = Marshal.GetLastWin32Error();
                }
            }
            return lasterror;
        }

        /// <summary>
        /// Remove the drive letter definition of a mounted volume and delete its mount point
        /// </summary>
        /// <returns>Retrieves the calling thread's last-error code value. The last-error code is maintained on a per-thread basis. Multiple threads do not overwrite each other's last-error code.</returns>
        public static int Unmount(string volume, string driveLetter)
        {
            if (driveLetter.Length != 2 || driveLetter[1] != ':')
            {
                throw new ArgumentException("driveLetter is in incorrect format.  Example: C:", "driveLetter");
            }
            // With DDD_EXACT_MATCH_ON_REMOVE, the definition is removed only if the letter
            // currently maps to this volume. The mount point is deleted only when that removal
            // succeeds.
            if (Win32.DefineDosDevice(Win32.DefineDosDeviceFlags.DDD_RAW_TARGET_PATH | Win32.DefineDosDeviceFlags.DDD_REMOVE_DEFINITION | Win32.DefineDosDeviceFlags.DDD_EXACT_MATCH_ON_REMOVE, driveLetter, volume))
            {
                // DeleteVolumeMountPoint needs the trailing backslash, as in "E:\".
                driveLetter += "\\";
                if (Win32.DeleteVolumeMountPoint(driveLetter))
                {
                    return 0;
                }
            }
            return Marshal.GetLastWin32Error();
        }

        /// <summary>
        /// Gets available drive letters
        /// </summary>
        public static string[] GetFreeDriveLetters()
        {
            List<string> currentletters = new List<string>();
            string[] mountpoints = GetMountPoints();
            foreach (string mountpoint in mountpoints)
            {
                if (string.Compare(mountpoint, 0, @"\DosDevices\", 0, 12) == 0)
                {
                    // Letters are upper-cased so they match the "D:"–"Z:" candidates built below.
                    currentletters.Add(mountpoint.Substring(12).ToUpper());
                }
            }
            List<string> returnletters = new List<string>();
            // Index 3 gives 65 + 3 = 68, which is 'D', and 25 gives 'Z'. A, B and C are never
            // offered.
            for (int i = 3; i < 26; i++)
            {
                string driveletter = Convert.ToString((char)(65 + i)) + ":";
                if (currentletters.IndexOf(driveletter) == -1)
                {
                    returnletters.Add(driveletter);
                }
            }
            return returnletters.ToArray();
        }

        /// <summary>
        /// Find volume for drive letter
        /// </summary>
        /// <param name="driveLetter">"F:"</param>
        /// <returns>"\Device\HardDiskVolume2"</returns>
        public static string GetVolumeDeviceForDriveLetter(string driveLetter)
        {
            string target = string.Empty;
            IntPtr buffer = Marshal.AllocHGlobal(512);
            IntPtr lpDeviceName = Marshal.StringToHGlobalAuto(driveLetter);
            // If the query fails, the result is an empty string.
            if (Win32.QueryDosDevice(lpDeviceName, buffer, 512) > 0)
            {
                target = Marshal.PtrToStringAuto(buffer);
            }
            Marshal.FreeHGlobal(buffer);
            Marshal.FreeHGlobal(lpDeviceName);
            return target;
        }

        /// <summary>
        /// Remove the drive letter definition and optionally its mount point
        /// </summary>
        public static void RemoveMountPoint(string driveLetter, bool permanent)
        {
            if (driveLetter.Length != 2 || driveLetter[1] != ':')
            {
                throw new ArgumentException("driveLetter is in incorrect format.  Example: C:", "driveLetter");
            }
            // The current target of the letter is looked up and passed in, so the exact-match
            // removal hits whatever the letter now points to.
            Win32.DefineDosDevice(Win32.DefineDosDeviceFlags.DDD_RAW_TARGET_PATH | Win32.DefineDosDeviceFlags.DDD_REMOVE_DEFINITION | Win32.DefineDosDeviceFlags.DDD_EXACT_MATCH_ON_REMOVE, driveLetter, GetVolumeDeviceForDriveLetter(driveLetter));
            if (permanent)
            {
                Win32.DeleteVolumeMountPoint(driveLetter + "\\");
            }
        }
    }
}
