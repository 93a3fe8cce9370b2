/*
 * Builds a machine identifier from WMI data. The processor IDs, network adapter MAC addresses and
 * the system drive's volume serial number are each parsed from hex into 64-bit values and summed.
 * Every sum uses the same step: when both operands have the top bit set, their low 63 bits are
 * added and then one more. Otherwise they are added directly. ComputerID calls the three readers,
 * combines their results with that step and formats the total as dash-separated hex pairs. Nothing
 * is cached, so each read of ComputerID queries WMI again.
 */
using System;
using System.Management;
using System.Security.Cryptography;


namespace Java.XmlDSigLic
{
    public class GetInfo
    {
		/// <summary>
		/// Mask for the top bit of a 64-bit value, used by the combining step.
		/// </summary>
		const ulong overflow = 0x8000000000000000;
		const uint overf = 0x80000000;

		public UInt64 GetVolumeSerial()
        {
            // The drive letter is the first character of the system folder path, for example 'C'
            // from a path under C:.
            string strDrive = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
            return GetVolumeSerial(strDrive[0]);

        }
        public UInt64 GetVolumeSerial(char strDriveLetter)
        {
            // A null character means no drive was given, so the system folder's drive is used
            // instead.
            if (strDriveLetter == '\0') //strDriveLetter is the first char.. 
            {
                string strDrive = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
                strDriveLetter = strDrive[0];
            }

            // Binds to the logical disk whose device id is the letter plus a colon, such as "C:".
            ManagementObject deviceProperties = new ManagementObject(
                @"win32_logicaldisk.deviceid=""" + strDriveLetter + @":""");
            deviceProperties.Get();
            // VolumeSerialNumber is read as a hex string and parsed into a 64-bit value.
            return (ulong)UInt64.Parse((string)deviceProperties["VolumeSerialNumber"],
                System.Globalization.NumberStyles.HexNumber);
            
        }
        public ulong GetMACAddress()
        {
            ulong lngAllAdapters = 0L;
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            ulong lngOneMAC;
            foreach (ManagementObject mo in moc)
            {
                try
                {
                    // Colons are stripped so that "AA:BB:CC:DD:EE:FF" parses as the hex number
                    // AABBCCDDEEFF.
                    lngOneMAC = (UInt64)UInt64.Parse(mo["MacAddress"].ToString().Replace(":", ""),
                        System.Globalization.NumberStyles.HexNumber);

                    // Example: an earlier sum of 0x8000000000000001 and a MAC of
                    // 0x8000000000000002 give low bits 1 + 2 = 3, and the increment makes 4.
                    if((lngAllAdapters & overflow) != 0 && (lngOneMAC & overflow) != 0)
                    {
                        lngAllAdapters = (lngAllAdapters & ~overflow) + (lngOneMAC & ~overflow);
                        if(lngAllAdapters == ulong.MaxValue)
                        {
                            lngAllAdapters = (lngAllAdapters & ~overflow) + 2;
                        }
                        else
                        {
                            lngAllAdapters++;

                        }
                    }
                    else
                    {
                        lngAllAdapters += lngOneMAC;
                    }
                }
                catch(Exception)
                { }
                mo.Dispose();
            }
            return lngAllAdapters;
        }
        /// <summary>
        /// Unlike the MAC reader, this loop has no catch, so a missing or non-hex ProcessorId
        /// throws out of the method.
        /// </summary>
        public UInt64 GetCPUId()
        {
            ulong lngAllProcessors = 0;
            ManagementClass mc = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            ulong lngOneCPUId;
            foreach (ManagementObject mo in moc)
            {
                lngOneCPUId = UInt64.Parse(mo.Properties["ProcessorId"].Value.ToString(),
                    System.Globalization.NumberStyles.HexNumber);

                if ((lngAllProcessors & overflow) != 0 && (lngOneCPUId & overflow) != 0)
                {
                    lngAllProcessors = (lngAllProcessors & ~overflow) + (lngOneCPUId & ~overflow);
                    if (lngAllProcessors == ulong.MaxValue)
                    {
                        lngAllProcessors = (lngAllProcessors & ~overflow) + 2;
                    }
                    else
                    {
                        lngAllProcessors++;
                    }
                }
                else
                {
                    lngAllProcessors += lngOneCPUId;
                }
            }

            return lngAllProcessors;
        }
        
        public string ComputerID
        {
            get
            {
                string computerID;

                ulong lngComputerID = 0L;
                ulong lngCPUID = this.GetCPUId();
                ulong lngMAC = this.GetMACAddress();
                ulong lngVSERIAL = this.GetVolumeSerial();

                // The CPU and MAC totals are combined first. The volume serial is then added to
                // that result with the same step.
                if ((lngCPUID & overflow) != 0 && (lngMAC & overflow) != 0)
                {
                    lngComputerID = (lngCPUID & ~overflow) + (lngMAC & ~overflow);
                    if (lngComputerID == ulong.MaxValue)
                    {
                        lngComputerID = (lngComputerID & ~overflow) + 2;
                    }
                    else
                    {
                        lngComputerID++;
                    }
                }
                else
                {
                    lngComputerID = lngCPUID + lngMAC;
                }

                if ((lngVSERIAL & overflow) != 0 && (lngComputerID & overflow) != 0)
                {
                    lngComputerID = (lngComputerID & ~overflow) + (lngVSERIAL & ~overflow);
                    if (lngComputerID == ulong.MaxValue)
                    {
                        lngComputerID = (lngComputerID & ~overflow) + 2;
                    }
                    else
                    {
                        lngComputerID++;
                    }
                }
                else
                {
                    lngComputerID += lngVSERIAL;
                }

                // Produces uppercase hex with no leading zeros.
                string strHex = String.Format("{0:X}", lngComputerID);

                //  Delimit the ComputerID with dash to make
                //   a format of XX-XX-XX-XX...
                computerID = "";
                // A dash follows every second digit except the last. For "1A2B3" the dashes come
                // after i = 1 and i = 3, giving "1A-2B-3". An odd-length string ends in a single
                // digit.
                for (int i = 0; i < strHex.Length; i++)
                {
                    computerID += strHex[i];
                    if ((i + 1) % 2 == 0 && i + 1 != strHex.Length)
                    {
                        computerID += '-';
                    }
                }
                return computerID;
            }
        }

    }
}
