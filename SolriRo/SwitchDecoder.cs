using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolriRo
{
    /// <summary>
    /// This class represents a virtual YD8116 decoder
    /// It is capable of writing itself to a YD8116 decoder
    /// and reading itself back from the YD8116 decoder 
    /// """ This is actually done in CommandStation Class """
    /// </summary>    
    [XmlRoot(ElementName = "SwitchDecoder")]
    public class SwitchDecoder : INotifyPropertyChanged
    {
        // 00 00 00 00 00 00 00 00 00 00
        // 00 30 00 FF xxxx 00 00 B0 00  <-- fixed 13 bytes [ MODULE section ]

        //[dev1] <-- sizeof(SWDEV) each 
        //[dev2]
        //[dev3]

        // ff xx xx xx aspects ... [ MAPPING ]



        private DecodeMode _DecodeMode = SolriRo.DecodeMode.Trigger;
        private int _FadeSpeed = 4;
        private int _NightPWM = 8;
        private int _NightAddress = 816;
        private int _OutputTimeLimit = 30;
        private int[] _Mappings = new int[] { };
        private List<Switch_Device> _Devices = new List<Switch_Device>(8);
        private List<Switch_Aspect> _Aspects = new List<Switch_Aspect>(42);

        public DecodeMode DecodeMode
        {
            get
            {
                return _DecodeMode;
            }
            set
            {
                if (_DecodeMode != value)
                {
                    NotifyPropertyChanged(ref _DecodeMode, value, "DecodeMode");
                    // The same field assignment is repeated only to raise a change event for
                    // DecodeModeInt.
                    NotifyPropertyChanged(ref _DecodeMode, value, "DecodeModeInt");
                }
            }
        }
        public Int32 DecodeModeInt
        {
            get
            {
                return (Int32)DecodeMode;
            }
            set
            {
                DecodeMode = (DecodeMode)value;
                Int32 current = value;
                // The local variable serves only as the ref target, so the event is raised without
                // writing a field.
                NotifyPropertyChanged(ref current, value, "DecodeModeInt");
            }
        }

        public Int32 FadeSpeed
        {
            get
            {
                return _FadeSpeed;
            }
            set
            {
                if (_FadeSpeed != value)
                    NotifyPropertyChanged(ref _FadeSpeed, value, "FadeSpeed");
            }
        }

        public Int32 NightPWM
        {
            get
            {
                return _NightPWM;
            }
            set
            {
                if (_NightPWM != value)
                    NotifyPropertyChanged(ref _NightPWM, value, "NightPWM");
            }
        }

        public Int32 NightAddress
        {
            get
            {
                return _NightAddress;
            }
            set
            {
                if( _NightAddress != value )
                    NotifyPropertyChanged(ref _NightAddress, value, "NightAddress");
            }
        }

        public Int32 OutputTimeLimit
        {
            get
            {
                return _OutputTimeLimit;
            }
            set
            {
                if (_OutputTimeLimit != value)
                    NotifyPropertyChanged(ref _OutputTimeLimit, value, "OutputTimeLimit");
            }
        }

        /// <summary>
        /// encoded as a compact list of aspects per device
        /// 
        /// each byte has the following coding
        /// Bit 7 = marks the last aspect of a device
        /// Bit 0..6 = 7bit index / mapping to list of aspects defined in Aspects.
        /// 
        /// identical aspect lists of several devices are stored only once.
        /// </summary>
        public Int32[] Mappings
        {
            get
            {
                return _Mappings;
            }
            set
            {
                // This compares references, so a new array always notifies, even with equal
                // contents.
                if (_Mappings != value)
                    NotifyPropertyChanged(ref _Mappings, value, "Mappings");
            }
        }

        /// <summary>
        /// each pair of 2 devices need one complete mapping entry 
        /// each pair is stored in a memory organized like an array
        /// </summary>
        public List<Switch_Device> Devices
        {
            get
            {
                return _Devices;
            }
            set
            {
                if (_Devices != value)
                    NotifyPropertyChanged(ref _Devices, value, "Devices");
            }
        }
        
        /// <summary>
        /// a table for all defined aspects over all used devices in this config
        /// </summary>
        public List<Switch_Aspect> Aspects
        {
            get
            {
                return _Aspects;
            }
            set
            {
                if (_Aspects != value)
                    NotifyPropertyChanged(ref _Aspects, value, "Aspects");
            }
        }

        const int SIZEOF_MODULE = 0x0D;
        const int SIZEOF_DEVICE = 0x07;
        const int SIZEOF_MAPPING = 0x01;
        const int SIZEOF_ASPECT = 0x03;
        public const int MAX_OUTPUTS = 16;
        
        /// <summary>
        /// Compress all aspects define for each device into structures for data transfer
        /// </summary>
        public void CollectDecoder()
        {
            int eepSize = SIZEOF_MODULE;
            List<Int32> aspects = new List<Int32>();
            List<List<Int32>> mappings = new List<List<int>>();
            Switch_Device prevdev = null;

            // The table is rebuilt on each call, so indices depend on device order and aspect
            // order.
            Aspects.Clear();

            foreach (Switch_Device dev in Devices)
            {
                Int32 DA = -1, DEFAULTin = -1;
                List<Int32> As = new List<Int32>();
                for (Int32 Ai = 0; Ai < dev.Aspects.Count; Ai++)
                {
                    Switch_Aspect asp = dev.Aspects[Ai];
                    // List.Contains deduplicates by Switch_Aspect's Equals, so equal aspects of
                    // different devices share one index.
                    if (!Aspects.Contains(asp))
                        Aspects.Add(asp);

                    Int32 idx = Aspects.IndexOf(asp);

                    if (asp.Aspect == dev.DarkAspect)
                        DA = idx;
                    if (asp.Aspect == dev.DefaultAspect)
                    {
                        DEFAULTin = idx;
                        // HasDefault is only ever set here, never cleared.
                        dev.HasDefault = true;
                    }
                    // The index must stay below 0x80; bit 7 marks the device's last aspect, so the
                    // shared Aspects table is limited to 128 entries.
                    As.Add( idx | ((Ai == dev.Aspects.Count-1)?0x80:0x00)) ; // 0x80 signals last aspect for YD and App in one byte
                    while( asp.Attributes.Count > dev.Outputs )
                        asp.Attributes.RemoveAt(asp.Attributes.Count - 1);
                }

                // A dark chain is stored only when every condition holds, including a previous
                // device; otherwise the else branch clears the dark settings.
                if (dev.Dark && dev.DarkAspect != -1 && dev.DarkAspects.Count > 0 && DA != -1 && prevdev != null)
                {
                    dev.AspectMapIndex = aspects.Count;
                    mappings.Add(As);
                    aspects.AddRange(As);
                    List<Int32> DAs = new List<Int32>();
                    aspects.Add(DA);
                    // The placeholder entries in DAs keep its count equal to the DA byte plus one
                    // byte per dark aspect, so offsets summed in the reuse branch line up with
                    // those bytes.
                    DAs.Add(0xff | 0x80); // dummy positional as it comes from prev as direct link
                    for (Int32 i = 0; i < dev.DarkAspects.Count; i++)
                    {
                        // Dark aspects are looked up among the previous device's aspects, so this
                        // branch needs prevdev and depends on device order.
                        Int32 t = Aspects.IndexOf(prevdev.Aspects.Find(x => x.Aspect == dev.DarkAspects[i]));
                        aspects.Add(t | ((i == dev.DarkAspects.Count - 1) ? 0x80 : 0x00));
                        DAs.Add(0xff);
                    }
                    mappings.Add(DAs);
                }
                else
                {
                    // A non-negative result is taken as the position of an identical list, so the
                    // device points at the existing bytes instead of storing a copy. Its offset is
                    // the sum of the counts of all earlier mapping entries.
                    Int32 fidx = Utils.IndexOfMap(mappings, As);
                    if (fidx >= 0)
                    {
                        dev.AspectMapIndex = 0;
                        for (Int32 i = 0; i < fidx; i++)
                        {
                            dev.AspectMapIndex += mappings[i].Count;
                        }
                    }
                    else
                    {
                        dev.AspectMapIndex = aspects.Count;
                        mappings.Add(As);
                        aspects.AddRange(As);
                    }
                    // A device that does not meet the dark conditions, such as the first device,
                    // loses its dark configuration here.
                    dev.Dark = false;
                    dev.DarkAspect = -1;
                    dev.DarkAspects.Clear();
                }
                if (dev.HasDefault && dev.DefaultAspect != -1)
                {
                    // The default index follows the aspect list, and the dark part when there is
                    // one, with bit 7 set. ConfigComplete reads it back at the same position when
                    // HasDefault is set.
                    aspects.Add(DEFAULTin | 0x80);
                    mappings.Add(new List<Int32> { DEFAULTin | 0x80 });
                }

                prevdev = dev;
                eepSize += SIZEOF_DEVICE;
            }
            foreach (Switch_Device dev in Devices)
            {
                for (Int32 Ai = 0; Ai < dev.Aspects.Count; Ai++)
                    while (dev.Aspects[Ai].Attributes.Count > dev.Outputs)
                        dev.Aspects[Ai].Attributes.RemoveAt(dev.Aspects[Ai].Attributes.Count - 1);
            }


            Mappings = aspects.ToArray();

            eepSize += aspects.Count;
            eepSize += (Aspects.Count * SIZEOF_ASPECT);

            // The integer percentage truncates. For example, 2 devices, 5 mapping bytes and 3
            // aspects give 13+14+5+9 = 41 bytes, which is 16%.
            CommandStation.Instance.Log("[SWD] L: " + eepSize.ToString() + " of 256 bytes of EEPROM used (" + (eepSize * 100 / 256).ToString() + "%)");
            CommandStation.Instance.Log("[SWD] L: " + (Devices.Count * SIZEOF_DEVICE).ToString() +" in Devices");
            CommandStation.Instance.Log("[SWD] L: " + aspects.Count.ToString() + " in AspectMappings");
            CommandStation.Instance.Log("[SWD] L: " + (Aspects.Count * SIZEOF_ASPECT).ToString() + " in Aspects");
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private T NotifyPropertyChanged<T>(ref T setval, T newval, string info)
        {
            // The change is bracketed by PropertyChange(true) and PropertyChange(false) around the
            // assignment and the event.
            CommandStation.PropertyChange(true);
            setval = newval;
            if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
            CommandStation.PropertyChange(false);

            return newval;
        }

        public delegate void ConfigCompletedEventHandler();
        public event ConfigCompletedEventHandler ConfigCompleted;
        /// <summary>
        /// in YD Mapping just an array of bytes is stored.
        /// With this method the loaded usable settings are Updated into Aspects into config Definition
        /// 
        /// based on the given pointer into mappings all avspects are applied to the matching device
        /// ---ff--ff--ff--f0--ff--ff--
        /// ff bit7 indicates that this is the last aspect
        /// f0 dark aspect is distributed to all sub dark aspects and ends following default
        /// so device 1 has simply 2 aspect follows until reading f0
        /// for dark devices the dark map is appended to the normal aspects this is misued by the YD code to piece together the chain
        /// for dark with prev device the f0 is calculated by the prev device
        /// </summary>
        public void ConfigComplete()
        {
            foreach( Switch_Device dev in Devices )
            {
                int ptr = dev.AspectMapIndex;
                dev.Aspects.Clear();
                bool eof = false;
                
                do
                {
                    // A byte that is out of range is skipped, but it still uses its position and
                    // can end the list.
                    if( ptr < Mappings.Length && (Mappings[ptr]&0x7f) < Aspects.Count )
                    {
                        Switch_Aspect asp = new Switch_Aspect(Aspects[Mappings[ptr]&0x7f]);
                        while (asp.Attributes.Count > dev.Outputs)
                            asp.Attributes.RemoveAt(asp.Attributes.Count - 1);
                        dev.Aspects.Add(asp);
                    }
                    // The short-circuit means ptr advances only while it is inside the array.
                    // Reaching the end of the array also ends the list.
                    eof = (ptr >= Mappings.Length || ((Mappings[ptr++] & 0x80) != 0));
                }
                while( !eof );

                // fill DarkAspect
                if( ptr < Mappings.Length && dev.Dark )
                {
                    // The first byte after the normal list is the dark aspect. The dark list
                    // follows it and ends at bit 7.
                    dev.DarkAspect = Aspects[Mappings[ptr++]&0x7f].Aspect;
                    dev.DarkAspects.Clear();
                    eof = false;
                    do
                    {
                        if (ptr < Mappings.Length && (Mappings[ptr] & 0x7f) < Aspects.Count)
                        {
                            dev.DarkAspects.Add(Aspects[Mappings[ptr] & 0x7f].Aspect);
                        }
                        eof = (ptr >= Mappings.Length || ((Mappings[ptr++] & 0x80) != 0));
                    }
                    while (!eof);
                }
                if (ptr < Mappings.Length && dev.HasDefault)
                {
                    dev.DefaultAspect = Aspects[Mappings[ptr++] & 0x7f].Aspect;
                }
            }
            if (ConfigCompleted != null)
                ConfigCompleted();
        }

        public void RefreshConfig()
        {
            // Sorting by FirstOutput lets the overlap check compare each device only with the one
            // before it.
            Devices.Sort((x, y) => x.FirstOutput - y.FirstOutput);
            

            // With base 0 and count 1, the first device must start at output 1 or higher.
            int base_out = 0, cnt_out = 1;
            int base_adr = Devices.Count>0 ? Devices[0].FirstAddress : 1;
            int cnt_adr = Devices.Count>0 ? Devices[0].Addresses : 1;
                
            for (int t = 0; t < Devices.Count; t++)
            {
                if (Devices[t].FirstOutput < base_out + cnt_out)
                {
                    // An overlapping device is moved to the first free output after its
                    // predecessor, and its address is shifted the same way. For example, a
                    // predecessor at 1 with 3 outputs moves this device to 4. The warning appears
                    // only if the new start is still within MAX_OUTPUTS.
                    Devices[t].FirstOutput = base_out + cnt_out;
                    Devices[t].FirstAddress = base_adr + cnt_adr;

                    if( Devices[t].FirstOutput <= MAX_OUTPUTS )
                        System.Windows.Forms.MessageBox.Show(
                            String.Format(SolriRo.YD8116.Resources.Resources.OUTPUT_OVERLAP, base_out, base_out+cnt_out-1,Devices[t].FirstOutput,Devices[t].FirstOutput+Devices[t].Outputs-1, Devices[t].DeviceID, t)
                             , "YD8248");
                }
                base_out = Devices[t].FirstOutput;
                cnt_out = Devices[t].Outputs;
                base_adr = Devices[t].FirstAddress;
                cnt_adr = Devices[t].Addresses;
            }
            // The loop runs backwards so that Remove does not skip the next device.
            for( int t = Devices.Count-1 ; t >= 0 ; t-- )
            {
                if (Devices[t].FirstOutput <= MAX_OUTPUTS && Devices[t].FirstOutput + Devices[t].Outputs - 1 > MAX_OUTPUTS  )
                {
                    System.Windows.Forms.MessageBox.Show(
                        string.Format(SolriRo.YD8116.Resources.Resources.OUTPUT_OVERFLOW, Devices[t].FirstOutput, 
                        Devices[t].FirstOutput+Devices[t].Outputs-1, Devices[t].FirstOutput, 
                        Devices[t].FirstOutput+MAX_OUTPUTS+1-Devices[t].FirstOutput-1), "YD8248");
                    // The device is clipped to fit. For example, FirstOutput 15 with 4 outputs ends
                    // at 18, which is past 16, so Outputs becomes 2.
                    Devices[t].Outputs = MAX_OUTPUTS + 1 - Devices[t].FirstOutput;
                }
                else if( Devices[t].FirstOutput > MAX_OUTPUTS )
                {
                    System.Windows.Forms.MessageBox.Show( String.Format(SolriRo.YD8116.Resources.Resources.OUTPUT_LARGER_16, Devices[t].FirstOutput, Devices[t].FirstOutput+Devices[t].Outputs-1), "YD8248");
                    // A device that starts beyond MAX_OUTPUTS is removed entirely.
                    Devices.Remove( Devices[t] );
                }
            }

            if (ConfigCompleted != null)
                ConfigCompleted();
        }
        
        /// <summary>
        /// This returns the first device whose output range contains output, or null if none does.
        /// </summary>
        public Switch_Device DeviceFromOutput(Int32 output)
        {
            foreach (Switch_Device dev in Devices)
                if (output >= dev.FirstOutput && output < dev.FirstOutput + dev.Outputs)
                    return dev;

            return null;
        }

    }
}
