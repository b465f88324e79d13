/*
 * Declares the managed entry points into two native libraries, used to read and change monitor
 * settings, enumerate and open HID devices, run raw I2C transfers and flash firmware. Most calls
 * take a Monitor_Handle by value, so the caller fills that struct once and passes a copy of it to
 * each get or set call; native code cannot change the caller's fields through it. Most getters
 * return UInt16 and most value setters take a byte. Switch-style settings instead use separate
 * parameterless entry points, one per state. Each library is loaded on the first call into it, so
 * a missing DLL or export shows up only then, as DllNotFoundException or
 * EntryPointNotFoundException.
 */
using System;
using System.Runtime.InteropServices;

namespace UpdFW_RTK
{
    /// <summary>
    /// Holds only nested structs and static extern declarations, so it has no instance state. Each
    /// method is a direct native call: there is no managed checking of arguments and no translation
    /// of results.
    /// </summary>
    public class RTK_HUB
    {
        /// <summary>
        /// Snapshot of 69 UInt16 settings that AssignValues and AssignValues5051 return whole. It
        /// uses the default sequential layout and has only 2-byte fields, so there is no padding
        /// and it takes 69 × 2 = 138 bytes. The native return value is copied into these fields by
        /// offset in declaration order, so adding, removing or reordering a field shifts every
        /// later offset and misreads all values after it.
        /// </summary>
        public struct UI_Value
        {
            /// <summary>
            /// Offset 0. Each later field sits 2 bytes further on, so the nth field is at offset 2
            /// × (n − 1). For example, CurrentBrightness is the 7th field and sits at offset 12.
            /// </summary>
            public UInt16 CurrentRefreshOn;
            public UInt16 CurrentCounter_OnOff;
            public UInt16 CurrentGameTimer_On;
            public UInt16 CurrentSelteviaLocation;
            public UInt16 CurrentAudioInput;
            public UInt16 CurrentBlackEQ;
            public UInt16 CurrentBrightness;
            public UInt16 CurrentAimstabilizer;
            public UInt16 CurrentColorVibrance;
            public UInt16 CurrentColorTemperature;
            public UInt16 CurrentContrast;
            public UInt16 CurrentCounter_UP_Dwon;
            public UInt16 CurrentCounter_value;
            public UInt16 CurrentCrosshair;
            public UInt16 CurrentDASHLocation;
            public UInt16 CurrentDyacOn;
            public UInt16 CurrentFreeSync;
            /// <summary>
            /// This is the 18th field, at offset 34. Its value is read into this struct as a plain
            /// 16-bit number, the same width that GetFirmwareVer returns.
            /// </summary>
            public UInt16 CurrentFirmwareVer;
            public UInt16 CurrentGamma;
            public UInt16 CurrentGameTimer;
            public UInt16 CurrentInput;
            public UInt16 CurrentLEDIndicator;
            public UInt16 CurrentLowBlueLight;
            public UInt16 CurrentSuperResolution;
            public UInt16 CurrentOverDriver;
            public UInt16 CurrentOSDDisplayTime;
            public UInt16 CurrentPIP_PBP_ON_OFF;
            public UInt16 CurrentPBPSouce;              //PBP 
            public UInt16 CurrentPBPDisplaySW;
            public UInt16 CurrentPBPAudioSW;
            public UInt16 CurrentPIPSize;
            public UInt16 CurrentPIPLocation;
            public UInt16 CurrentQuickSWUp;
            public UInt16 CurrentQuickSWDown;
            public UInt16 CurrentQuickSWRight;
            public UInt16 CurrentQuickSWLeft;
            public UInt16 CurrentSharpness;
            public UInt16 CurrentTrans;
            public UInt16 CurrentDASHOn;
            public UInt16 CurrentNC_Level;
            public UInt16 CurrentENC_Mode;
            public UInt16 CurrentDSP_Mode;
            public UInt16 CurrentMouseDPI;
            /// <summary>
            /// The CPU and GPU readings here are whole 16-bit numbers, while the matching setters
            /// further down send a double. A value written with a fraction therefore cannot come
            /// back through this snapshot with that fraction intact.
            /// </summary>
            public UInt16 CurrentCPUTemp;
            public UInt16 CurrentCPUFreq;
            public UInt16 CurrentCPUFan;
            public UInt16 CurrentCPUUsage;
            public UInt16 CurrentGPUTemp;
            public UInt16 CurrentGPUFreq;
            public UInt16 CurrentGPUFan;
            public UInt16 CurrentGPUUsage;
            public UInt16 CurrentFPS;
            public UInt16 CurrentLocalDimming;
            public UInt16 CurrentOverClock;
            public UInt16 CurrentLightEnhance;
            public UInt16 CurrentColorEnhance;
            public UInt16 CurrentDarkEnhance;
            /// <summary>
            /// CurrentRSaturation through CurrentYHue are the last twelve fields, at offsets 114 to
            /// 136, in the same R, G, B, C, M, Y order as the twelve saturation and hue get/set
            /// pairs.
            /// </summary>
            public UInt16 CurrentRSaturation;
            public UInt16 CurrentRHue;
            public UInt16 CurrentGSaturation;
            public UInt16 CurrentGHue;
            public UInt16 CurrentBSaturation;
            public UInt16 CurrentBHue;
            public UInt16 CurrentCSaturation;
            public UInt16 CurrentCHue;
            public UInt16 CurrentMSaturation;
            public UInt16 CurrentMHue;
            public UInt16 CurrentYSaturation;
            /// <summary>
            /// Final field, at offset 136, so the struct ends at byte 138. A native layout that
            /// adds data after this point would be silently cut off by the marshaler.
            /// </summary>
            public UInt16 CurrentYHue;
            
        }

        /// <summary>
        /// Identifies the target device for nearly every call below and is passed by value. It is
        /// blittable, so the marshaler copies its bytes as they are. Because IntPtr is
        /// pointer-sized, the layout depends on process bitness. In a 64-bit process the fields sit
        /// at offsets 0, 8, 16, 24 and 28 with 4 padding bytes after index, for 32 bytes in total.
        /// In a 32-bit process they sit at 0, 4, 8, 12 and 16, for 20 bytes. The native build must
        /// expect the same layout.
        /// </summary>
        public struct Monitor_Handle
        {
            /// <summary>
            /// Offset 0 in both 32- and 64-bit processes. It is an int, so it occupies 4 bytes.
            /// </summary>
            public int index;
            /// <summary>
            /// Offset 8 in a 64-bit process, because an 8-byte IntPtr must be 8-aligned and index
            /// ends at byte 4. Offset 4 in a 32-bit process.
            /// </summary>
            public IntPtr VIA;
            /// <summary>
            /// Offset 16 in a 64-bit process and 8 in a 32-bit one. Both IntPtr fields are copied
            /// as raw pointer values, so the native side sees exactly the addresses stored here.
            /// </summary>
            public IntPtr MTK;
            /// <summary>
            /// Offset 24 in a 64-bit process and 12 in a 32-bit one. It needs no padding, because
            /// it follows a pointer-sized field.
            /// </summary>
            public int Realtek;
            /// <summary>
            /// Offset 28 in a 64-bit process, ending the struct at 32 bytes, which is already a
            /// multiple of 8. In a 32-bit process it is at offset 16, ending the struct at 20
            /// bytes.
            /// </summary>
            public int Genesys;
        }


        #region HID_DLL DLL Import

        /// <summary>
        /// Takes no handle. Nothing in these declarations forces it to run before other calls, so
        /// the calling code must establish any ordering. The bool result is marshaled as a
        /// four-byte Win32 BOOL by default, so any nonzero value reads as true.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "DLL_init", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DLL_init();

        /// <summary>
        /// ary is a raw pointer, so the marshaler does not copy or check the buffer. The caller
        /// must keep the memory pinned for the whole call, for example with fixed or stackalloc,
        /// and size it for the count it passes. The native side receives only the pointer and the
        /// int, with no other length information.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetOSD", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetOSD(Monitor_Handle m_handle, int count, byte* ary);

        /// <summary>
        /// Same pointer and count contract as GetOSD, but there is no return value. A write that
        /// fails natively cannot be seen from this declaration, and callers needing confirmation
        /// must read the state back.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetOSD", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetOSD(Monitor_Handle m_handle, int count, byte* ary);

        //Local Dimming
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetLocalDimming", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetLocalDimming(Monitor_Handle m_handle);

        /// <summary>
        /// Getters return UInt16 but setters take a byte, so a value read above 255 cannot be
        /// written back without a narrowing cast. For example, (byte)300 is 44 (300 − 256) in an
        /// unchecked context, and it throws OverflowException in a checked one.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetLocalDimming", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetLocalDimming(Monitor_Handle m_handle, byte x);

        //OverClock
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetOverClock", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetOverClock(Monitor_Handle m_handle);

        /// <summary>
        /// Follows the local-dimming contract: a copy of the handle on each call, a byte-sized
        /// write and no status back from the setter.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetOverClock", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetOverClock(Monitor_Handle m_handle, byte x);

        //LightEnhance
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetLightEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetLightEnhance(Monitor_Handle m_handle);

        /// <summary>
        /// The unsafe modifier on this and nearby declarations makes no difference to callers,
        /// because no parameter here is a pointer. They can be called from safe code.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetLightEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetLightEnhance(Monitor_Handle m_handle, byte x);

        //ColorEnhance
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetColorEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetColorEnhance(Monitor_Handle m_handle);

        /// <summary>
        /// Same get/set shape as the pairs above. The native side decides how the byte sent here
        /// maps onto the device's own range.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetColorEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetColorEnhance(Monitor_Handle m_handle, byte x);

        //DarkEnhance
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetDarkEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetDarkEnhance(Monitor_Handle m_handle);

        /// <summary>
        /// The written value is limited to 0 to 255 by the parameter type, whatever wider value the
        /// paired getter reports.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetDarkEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetDarkEnhance(Monitor_Handle m_handle, byte x);

        //RSaturation
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetRSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetRSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// First of twelve get/set pairs covering saturation and hue for six colour channels (R, G,
        /// B, C, M, Y). Each setter sends one byte, so the whole span any of them can send is 0 to
        /// 255.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetRSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetRSaturation(Monitor_Handle m_handle, byte x);

        //RHue
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetRHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetRHue(Monitor_Handle m_handle);

        /// <summary>
        /// The hue setter has the same byte width as the saturation setter. A caller that keeps hue
        /// as a signed offset must map it into 0 to 255 before casting, or negative values wrap.
        /// For example, (byte)-1 in an unchecked context is 255.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetRHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetRHue(Monitor_Handle m_handle, byte x);

        //GSaturation
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetGSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// The green pair mirrors the red pair exactly. Only the export name differs.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetGSaturation(Monitor_Handle m_handle, byte x);

        //GHue
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetGHue(Monitor_Handle m_handle);

        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetGHue(Monitor_Handle m_handle, byte x);

        //BSaturation
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetBSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetBSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// The blue pair keeps the same contract. Its readback field in UI_Value is
        /// CurrentBSaturation, at offset 122.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetBSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetBSaturation(Monitor_Handle m_handle, byte x);

        //BHue
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetBHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetBHue(Monitor_Handle m_handle);

        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetBHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetBHue(Monitor_Handle m_handle, byte x);

        //CSaturation
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetCSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// The C channel pair has the same byte-write, UInt16-read contract as R, G and B.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetCSaturation(Monitor_Handle m_handle, byte x);

        //CHue
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetCHue(Monitor_Handle m_handle);

        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetCHue(Monitor_Handle m_handle, byte x);

        //MSaturation
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetMSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetMSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// The M channel pair also takes one byte on write.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetMSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetMSaturation(Monitor_Handle m_handle, byte x);

        //MHue
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetMHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetMHue(Monitor_Handle m_handle);

        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetMHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetMHue(Monitor_Handle m_handle, byte x);

        //YSaturation
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetYSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetYSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// The Y saturation setter follows the same pattern. Its readback field is
        /// CurrentYSaturation, at offset 134.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetYSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetYSaturation(Monitor_Handle m_handle, byte x);

        //YHue
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetYHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern UInt16 GetYHue(Monitor_Handle m_handle);

        /// <summary>
        /// Last of the twelve colour pairs. Its readback field is CurrentYHue, at offset 136, the
        /// final field of UI_Value.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetYHue", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern void SetYHue(Monitor_Handle m_handle, byte x);

        //Brightness
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetBrightness", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetBrightness(Monitor_Handle m_handle);
        /// <summary>
        /// Brightness, contrast and sharpness each send one byte. A caller holding an int slider
        /// value must cast it: 256 becomes 0 in an unchecked context and throws in a checked one.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetBrightness", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetBrightness(Monitor_Handle m_handle, byte x);

        //Contrast
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetContrast", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetContrast(Monitor_Handle m_handle);
        /// <summary>
        /// Contrast uses the same byte-in, UInt16-out contract as brightness. Its readback field in
        /// UI_Value is CurrentContrast.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetContrast", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetContrast(Monitor_Handle m_handle, byte x);

        //Sharpness
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetSharpness", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSharpness(Monitor_Handle m_handle);
        /// <summary>
        /// Sharpness is written as a byte. Its snapshot field is CurrentSharpness, at offset 72.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSharpness", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSharpness(Monitor_Handle m_handle, byte x);

        //Volume                                    
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetVolume(Monitor_Handle m_handle);
        /// <summary>
        /// UI_Value has no field named for volume, so volume is read only through GetVolume, not
        /// through AssignValues.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetVolume(Monitor_Handle m_handle, byte x);

        //Black Equalizer                           
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetBlackEQ", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetBlackEQ(Monitor_Handle m_handle);
        /// <summary>
        /// The black-equalizer setting is sent as one byte. The snapshot keeps it in CurrentBlackEQ
        /// at offset 10.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetBlackEQ", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetBlackEQ(Monitor_Handle m_handle, byte x);

        //Color Temperature
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetColorTemperature", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetColorTemperature(Monitor_Handle m_handle);
        /// <summary>
        /// Colour temperature is sent as a byte. The native side interprets it, whether as a preset
        /// index or as a level.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetColorTemperature", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetColorTemperature(Monitor_Handle m_handle, byte x);

        //R
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetR", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte GetR(Monitor_Handle m_handle);
        /// <summary>
        /// GetR, GetG, GetB and GetGamma return a byte rather than UInt16. For these four, the read
        /// and write widths match, so a value read can be passed straight back to the setter
        /// without a cast.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetR(Monitor_Handle m_handle, byte x);

        //G
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetG", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte GetG(Monitor_Handle m_handle);
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetG", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetG(Monitor_Handle m_handle, byte x);

        //B
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetB", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte GetB(Monitor_Handle m_handle);
        /// <summary>
        /// The blue gain pair also returns a byte, so a read-then-write round trip needs no
        /// narrowing.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetB", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetB(Monitor_Handle m_handle, byte x);

        //Gamma
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGamma", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte GetGamma(Monitor_Handle m_handle);
        /// <summary>
        /// Gamma is byte-sized in both directions, like the R, G and B gains.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGamma", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamma(Monitor_Handle m_handle, byte x);

        //Color Vibrance
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetColorVibrance", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetColorVibrance(Monitor_Handle m_handle);
        /// <summary>
        /// Colour vibrance returns to the UInt16-read, byte-write pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetColorVibrance", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetColorVibrance(Monitor_Handle m_handle, byte x);

        //OverDrive
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetOverDrive", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetOverDrive(Monitor_Handle m_handle);
        /// <summary>
        /// The overdrive level is written as a byte. The snapshot field for it is
        /// CurrentOverDriver.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetOverDrive", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetOverDrive(Monitor_Handle m_handle, byte x);

        //AimStabilizer
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetAIM", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetAIM(Monitor_Handle m_handle);
        /// <summary>
        /// This state is switched by two parameterless entry points rather than a value setter.
        /// Code that maps a boolean toggle must choose between SetAIMON and SetAIMOFF itself, and
        /// GetAIM's UInt16 is the only direct read path.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetAIMON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetAIMON(Monitor_Handle m_handle);
        /// <summary>
        /// Calling the OFF entry point needs no prior read, because each call carries the full
        /// target state.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetAIMOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetAIMOFF(Monitor_Handle m_handle);

        //LowBlueLight
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetLowBlueLight", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetLowBlueLight(Monitor_Handle m_handle);
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetLowBlueLight", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetLowBlueLight(Monitor_Handle m_handle, byte x);

        //FreeSync
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetFreeSync", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetFreeSync(Monitor_Handle m_handle);
        /// <summary>
        /// This switch also uses separate parameterless entry points, declared here as OFF before
        /// ON. Callers must choose by name, not by declaration position.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetFreeSyncOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFreeSyncOFF(Monitor_Handle m_handle);
        /// <summary>
        /// The ON call takes only the handle. Its effect can be confirmed by reading the getter or
        /// the snapshot field CurrentFreeSync.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetFreeSyncON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFreeSyncON(Monitor_Handle m_handle);

        //super resolution
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetSuperResolution", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSuperResolution(Monitor_Handle m_handle);
        /// <summary>
        /// Super resolution takes a byte level rather than an on/off pair, unlike the switch
        /// settings around it.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSuperResolution", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSuperResolution(Monitor_Handle m_handle, byte x);

        //**PIP/PBP********************************************************************
        //PIP/PBP ON/OFF
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetPIP_PBP_ON_OFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPIP_PBP_ON_OFF(Monitor_Handle m_handle);
        /// <summary>
        /// Three parameterless calls select off, PIP or PBP, and one getter reports the current
        /// state. Which UInt16 code stands for which mode is decided by the native side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPIP_PBPOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIP_PBPOFF(Monitor_Handle m_handle);
        /// <summary>
        /// Selecting PIP needs no prior call to turn the mode off first, as far as these
        /// declarations show. Each call names its target mode directly.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPIP_PBP2PIP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIP_PBP2PIP(Monitor_Handle m_handle);
        /// <summary>
        /// The PBP call completes the three-way choice. The snapshot keeps the result in
        /// CurrentPIP_PBP_ON_OFF.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPIP_PBP2PBP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIP_PBP2PBP(Monitor_Handle m_handle);

        //PBP Sorce
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetPBPSouce", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPBPSouce(Monitor_Handle m_handle);
        /// <summary>
        /// The source for the second picture is set with a byte value, so the source choice is
        /// numeric here. The main input, by contrast, uses named entry points.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPBPSouce", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPSouce(Monitor_Handle m_handle, byte x);

        //PBP Display SW
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetPBPDisplaySW", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPBPDisplaySW(Monitor_Handle m_handle);
        /// <summary>
        /// The display switch takes a byte. Its readback field is CurrentPBPDisplaySW.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPBPDisplaySW", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPDisplaySW(Monitor_Handle m_handle, byte x);

        //PBP Audio SW
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetPBPAudioSW", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPBPAudioSW(Monitor_Handle m_handle);
        /// <summary>
        /// There are three audio-switch setters: this parameterless one, and the Main and Sub
        /// variants below that name their target. Only the named variants state which side they
        /// select.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPBPAudioSW", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPAudioSW(Monitor_Handle m_handle);
        /// <summary>
        /// Selects the main side explicitly, with no value argument.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPBPAudioSWMain", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPAudioSWMain(Monitor_Handle m_handle);
        /// <summary>
        /// Selects the sub side explicitly. Main and Sub together form the two-way choice that
        /// GetPBPAudioSW reports.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPBPAudioSWSub", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPAudioSWSub(Monitor_Handle m_handle);

        //PIP 大小
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetPIPSize", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPIPSize(Monitor_Handle m_handle);
        /// <summary>
        /// The PIP size is sent as a byte.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPIPSize", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIPSize(Monitor_Handle m_handle, byte x);
        //PIP 位置
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetPIPLocation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPIPLocation(Monitor_Handle m_handle);
        /// <summary>
        /// The PIP position is sent as a byte. Its snapshot field is CurrentPIPLocation.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPIPLocation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIPLocation(Monitor_Handle m_handle, byte x);
        //**PIP/PBP********************************************************************

        //DDC**************************************************************************
        //DASH On/Off
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetDASHOn", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetDASHOn(Monitor_Handle m_handle);
        /// <summary>
        /// DASH visibility is switched by parameterless ON and OFF calls. GetDASHOn reads the
        /// current state.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetDASHON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDASHON(Monitor_Handle m_handle);
        /// <summary>
        /// The OFF call takes only the handle, so it can be sent without reading the current state
        /// first.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetDASHOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDASHOFF(Monitor_Handle m_handle);
        //DASH Location
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetDASHLocation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetDASHLocation(Monitor_Handle m_handle);
        /// <summary>
        /// Location is changed with two parameterless calls rather than an absolute value.
        /// GetDASHLocation reports the result as a UInt16 code.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetDASHLocationUP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDASHLocationUP(Monitor_Handle m_handle);
        /// <summary>
        /// The DOWN call has the same shape as UP. The snapshot keeps the resulting code in
        /// CurrentDASHLocation.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetDASHLocationDOWN", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDASHLocationDOWN(Monitor_Handle m_handle);

        //CPU
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPU_Temp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPU_Temp(Monitor_Handle m_handle, double x);
        /// <summary>
        /// The sensor setters send a 64-bit double, unlike the byte-valued settings. The declared
        /// type must match the native parameter exactly, because under cdecl a float or int here
        /// would be passed with a different size or in a different register, and the native side
        /// would read the wrong value.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPU_Freq", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPU_Freq(Monitor_Handle m_handle, double x);
        /// <summary>
        /// The CPU fan reading goes out as a double, like the other sensor values.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPU_Fan", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPU_Fan(Monitor_Handle m_handle, double x);
        /// <summary>
        /// CPU usage also goes out as a double, so a fractional percentage is passed through
        /// without rounding on the managed side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPU_Usage", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPU_Usage(Monitor_Handle m_handle, double x);
        //GPU
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPU_Temp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPU_Temp(Monitor_Handle m_handle, double x);
        /// <summary>
        /// The GPU setters repeat the four CPU setters one for one, with the same double parameter.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPU_Freq", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPU_Freq(Monitor_Handle m_handle, double x);
        /// <summary>
        /// The GPU fan value is a double, like its CPU counterpart.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPU_Fan", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPU_Fan(Monitor_Handle m_handle, double x);
        /// <summary>
        /// GPU usage is a double. The UI_Value field CurrentGPUUsage is a whole UInt16.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPU_Usage", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPU_Usage(Monitor_Handle m_handle, double x);

        //Refresh_On
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetRefreshOn", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetRefreshOn(Monitor_Handle m_handle);
        /// <summary>
        /// The refresh display is switched by parameterless ON and OFF calls. GetRefreshOn reads
        /// the state.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetRefreshON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRefreshON(Monitor_Handle m_handle);
        /// <summary>
        /// The OFF call takes only the handle.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetRefreshOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRefreshOFF(Monitor_Handle m_handle);
        //GameTimer_Up_Down
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetTimer_UP_DOWN", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetTimer_UP_DOWN(Monitor_Handle m_handle);
        /// <summary>
        /// Three parameterless calls choose the timer direction or turn it off, and
        /// GetTimer_UP_DOWN reports the current choice.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGamingTimerUP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerUP(Monitor_Handle m_handle);
        /// <summary>
        /// The DOWN variant has the same shape as UP. It carries no duration, which is set
        /// separately through SetGamingTimer.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGamingTimerDOWN", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerDOWN(Monitor_Handle m_handle);
        /// <summary>
        /// The OFF call completes the three-state choice.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGamingTimerOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerOFF(Monitor_Handle m_handle);
        // game timer
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGameTimer", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGameTimer(Monitor_Handle m_handle);
        /// <summary>
        /// Minutes and seconds are sent as separate bytes, so a duration must be split first. For
        /// example, 150 seconds becomes min 2 and sec 30 (150 / 60 and 150 % 60). Each byte holds
        /// at most 255, so longer durations cannot be expressed in one call.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGamingTimer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimer(Monitor_Handle m_handle, byte min, byte sec);

        //GameTimer_Pause_Continue
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGameTimerPauseContinue", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGameTimerPauseContinue(Monitor_Handle m_handle);
        /// <summary>
        /// Pause and continue are separate parameterless calls. GetGameTimerPauseContinue reports
        /// which one applies.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGamingTimerContinue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerContinue(Monitor_Handle m_handle);
        /// <summary>
        /// The pause call carries no time value, so the remaining time is kept natively, not passed
        /// from here.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGamingTimerPause", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerPause(Monitor_Handle m_handle);

        //FPS Counter
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCounter_OnOff", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCounter_OnOff(Monitor_Handle m_handle);
        /// <summary>
        /// The counter display is switched by parameterless ON and OFF calls. GetCounter_OnOff
        /// reads the state.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCounterON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCounterON(Monitor_Handle m_handle);
        /// <summary>
        /// The OFF call takes only the handle.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCounterOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCounterOFF(Monitor_Handle m_handle);

        // FPS
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCounter_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCounter_value(Monitor_Handle m_handle);
        /// <summary>
        /// The value is a byte, so anything above 255 wraps when cast in an unchecked context. For
        /// example, 260 becomes 4.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCounter_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCounter_value(Monitor_Handle m_handle, byte value);

        //SelteviaLocation
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetSelteviaLocation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSelteviaLocation(Monitor_Handle m_handle);
        /// <summary>
        /// Six parameterless calls cover the left and right columns at top, centre and bottom.
        /// GetSelteviaLocation reports the current one as a UInt16 code.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSelteviaLocationLeftTop", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationLeftTop(Monitor_Handle m_handle);
        /// <summary>
        /// The left-centre position uses the same handle-only shape as the other five.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSelteviaLocationLeftCenter", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationLeftCenter(Monitor_Handle m_handle);
        /// <summary>
        /// The left-bottom position completes the left column.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSelteviaLocationLeftBottom", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationLeftBottom(Monitor_Handle m_handle);
        /// <summary>
        /// The right-column calls mirror the left ones.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSelteviaLocationRightTop", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationRightTop(Monitor_Handle m_handle);
        /// <summary>
        /// Right-centre position.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSelteviaLocationRightCenter", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationRightCenter(Monitor_Handle m_handle);
        /// <summary>
        /// The right-bottom position completes the six choices.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSelteviaLocationRightBottom", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationRightBottom(Monitor_Handle m_handle);

        //FPS
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetFPS_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFPS_PRISATRO(Monitor_Handle m_handle);
         /// <summary>
         /// Preset calls come in _PRISATRO and _IXTELIO variants, and the suffix selects a separate
         /// native export. These declarations do not choose between them, so the caller must pick
         /// the variant itself.
         /// </summary>
         [DllImport("RTKCmd_x64.dll", EntryPoint = "SetFPS_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFPS_IXTELIO(Monitor_Handle m_handle);

        //Picture Mode
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetPictureMode", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPictureMode(Monitor_Handle m_handle);
        /// <summary>
        /// The standard preset has both suffix variants. GetPictureMode reads the active mode as a
        /// UInt16.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetStandard_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetStandard_IXTELIO(Monitor_Handle m_handle);
        /// <summary>
        /// This is the other variant of the same preset.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetStandard_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetStandard_PRISATRO(Monitor_Handle m_handle);

        //Rts
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetSELTEVIA_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSELTEVIA_PRISATRO(Monitor_Handle m_handle);

        /// <summary>
        /// The RTS preset has both suffix variants, declared here in the order PRISATRO then
        /// IXTELIO.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetRTS_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRTS_PRISATRO(Monitor_Handle m_handle);
        /// <summary>
        /// This is the IXTELIO form of the RTS preset.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetRTS_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRTS_IXTELIO(Monitor_Handle m_handle);

        //Movie
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetMovie_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMovie_PRISATRO(Monitor_Handle m_handle);
        /// <summary>
        /// The movie preset follows the two-variant pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetMovie_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMovie_IXTELIO(Monitor_Handle m_handle);

        //Reading
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetReader_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetReader_PRISATRO(Monitor_Handle m_handle);
        /// <summary>
        /// The reader preset follows the two-variant pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetReader_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetReader_IXTELIO(Monitor_Handle m_handle);

        //sRGB
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetsRGB_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetsRGB_PRISATRO(Monitor_Handle m_handle);

         /// <summary>
         /// The sRGB preset follows the same pattern. Each variant takes only the handle.
         /// </summary>
         [DllImport("RTKCmd_x64.dll", EntryPoint = "SetsRGB_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetsRGB_IXTELIO(Monitor_Handle m_handle);


        //Custom1
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCustom1_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom1_IXTELIO(Monitor_Handle m_handle);
        /// <summary>
        /// Three custom presets, each with both suffix variants, make six parameterless calls in
        /// total.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCustom1_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom1_PRISATRO(Monitor_Handle m_handle);

        //Custom2
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCustom2_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom2_IXTELIO(Monitor_Handle m_handle);
        /// <summary>
        /// This is the second custom preset, with the same handle-only shape.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCustom2_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom2_PRISATRO(Monitor_Handle m_handle);

        //Custom3
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCustom3_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom3_IXTELIO(Monitor_Handle m_handle);
        /// <summary>
        /// This is the third custom preset.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCustom3_PRISATRO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom3_PRISATRO(Monitor_Handle m_handle);

        //Input select
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetInput", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetInput(Monitor_Handle m_handle);
        /// <summary>
        /// Four parameterless calls pick the video input, and GetInput reads the current one as a
        /// UInt16 code.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetInput_HDMI1", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInput_HDMI1(Monitor_Handle m_handle);
        /// <summary>
        /// The second HDMI input has its own export, not a numeric argument.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetInput_HDMI2", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInput_HDMI2(Monitor_Handle m_handle);
        /// <summary>
        /// The DP input selector.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetInput_DP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInput_DP(Monitor_Handle m_handle);
        /// <summary>
        /// The Type-C input selector completes the four choices.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetInput_TYPEC", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInput_TYPEC(Monitor_Handle m_handle);

        //AudioInput select
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetAudioInput", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetAudioInput(Monitor_Handle m_handle);
        /// <summary>
        /// The audio input is chosen with a byte value. The video input, by contrast, uses named
        /// calls.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetAudioInput", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetAudioInput(Monitor_Handle m_handle, byte x);

        //Trans Setting
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetTrans", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetTrans(Monitor_Handle m_handle);
        /// <summary>
        /// Written as a byte. The snapshot field is CurrentTrans.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetTrans", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetTrans(Monitor_Handle m_handle, byte x);


        //OSD Diaplay Time
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetOSDDisplayTime", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetOSDDisplayTime(Monitor_Handle m_handle);
        /// <summary>
        /// The OSD display time is sent as one byte, so it cannot exceed 255 in whatever unit the
        /// native side uses.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetOSDDisplayTime", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetOSDDisplayTime(Monitor_Handle m_handle, byte x);



        //LED Indicator
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetLEDIndicator", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetLEDIndicator(Monitor_Handle m_handle);
        /// <summary>
        /// The LED indicator is written as a byte. Its snapshot field is CurrentLEDIndicator.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetLEDIndicator", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetLEDIndicator(Monitor_Handle m_handle, byte x);


        //Quick Switch key UP
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetQuickSWUp", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetQuickSWUp(Monitor_Handle m_handle);
        /// <summary>
        /// Each of the four quick-switch keys has its own get/set pair taking a byte. UI_Value
        /// mirrors them as CurrentQuickSWUp to CurrentQuickSWLeft, at offsets 84 to 90.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetQuickSWUp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetQuickSWUp(Monitor_Handle m_handle, byte x);

        //Quick Switch key Down
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetQuickSWDown", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetQuickSWDown(Monitor_Handle m_handle);
        /// <summary>
        /// The Down key uses the same byte-valued assignment as Up.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetQuickSWDown", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetQuickSWDown(Monitor_Handle m_handle, byte x);

        //Quick Switch key Right
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetQuickSWRight", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetQuickSWRight(Monitor_Handle m_handle);
        /// <summary>
        /// The Right key follows the same contract.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetQuickSWRight", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetQuickSWRight(Monitor_Handle m_handle, byte x);

        //Quick Switch key Left
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetQuickSWLeft", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetQuickSWLeft(Monitor_Handle m_handle);
        /// <summary>
        /// The Left key completes the four. Its snapshot field is at offset 90.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetQuickSWLeft", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetQuickSWLeft(Monitor_Handle m_handle, byte x);


        //Preview Cross Hair
        [DllImport("RTKCmd_x64.dll", EntryPoint = "preview_crosshair", CallingConvention = CallingConvention.Cdecl)]
        public static extern void preview_crosshair(Monitor_Handle m_handle, byte style_number, byte y, System.IntPtr little_pic, int color_index, int tm_i);//預覽Cross Hair


        //CrossHair
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCrosshair", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCrosshair(Monitor_Handle m_handle);
        /// <summary>
        /// One OFF call and four numbered ON calls make five parameterless choices. GetCrosshair
        /// reports the current one.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCrosshairOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshairOFF(Monitor_Handle m_handle);
        /// <summary>
        /// Turning on style 1 takes only the handle. The style is chosen by the export name, not by
        /// an argument.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCrosshair1ON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshair1ON(Monitor_Handle m_handle);
        /// <summary>
        /// Style 2 follows the same pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCrosshair2ON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshair2ON(Monitor_Handle m_handle);
        /// <summary>
        /// Style 3 follows the same pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCrosshair3ON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshair3ON(Monitor_Handle m_handle);
        /// <summary>
        /// Style 4 is the last of the numbered styles.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCrosshair4ON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshair4ON(Monitor_Handle m_handle);


        //FirmwareVer
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetFirmwareVer", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetFirmwareVer(Monitor_Handle m_handle);

        //MouseDPI_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetMouseDPITitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetMouseDPITitle(Monitor_Handle m_handle);
        /// <summary>
        /// Nine overlay titles (mouse DPI and the eight CPU and GPU readings) each have a getter
        /// plus parameterless ON and OFF calls.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetMouseDPITitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMouseDPITitleON(Monitor_Handle m_handle);
        /// <summary>
        /// The OFF call takes only the handle, like every title switch in this group.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetMouseDPITitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMouseDPITitleOFF(Monitor_Handle m_handle);

        //CPUTemp_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCPUTempTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCPUTempTitle(Monitor_Handle m_handle);
        /// <summary>
        /// The CPU temperature title follows the shared three-call pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPUTempTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUTempTitleON(Monitor_Handle m_handle);
        /// <summary>
        /// Turns the CPU temperature title off.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPUTempTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUTempTitleOFF(Monitor_Handle m_handle);

        //CPUFreq_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCPUFreqTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCPUFreqTitle(Monitor_Handle m_handle);
        /// <summary>
        /// The CPU frequency title uses the same ON and OFF shape.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPUFreqTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUFreqTitleON(Monitor_Handle m_handle);
        /// <summary>
        /// Turns the CPU frequency title off.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPUFreqTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUFreqTitleOFF(Monitor_Handle m_handle);

        //CPUFan_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCPUFanTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCPUFanTitle(Monitor_Handle m_handle);
        /// <summary>
        /// The CPU fan title uses the same pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPUFanTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUFanTitleON(Monitor_Handle m_handle);
        /// <summary>
        /// Turns the CPU fan title off.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPUFanTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUFanTitleOFF(Monitor_Handle m_handle);

        //CPUUsage_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCPUUsageTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCPUUsageTitle(Monitor_Handle m_handle);
        /// <summary>
        /// The CPU usage title uses the same pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPUUsageTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUUsageTitleON(Monitor_Handle m_handle);
        /// <summary>
        /// Turns the CPU usage title off.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetCPUUsageTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUUsageTitleOFF(Monitor_Handle m_handle);


        //GPUTemp_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGPUTempTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGPUTempTitle(Monitor_Handle m_handle);
        /// <summary>
        /// The GPU titles repeat the CPU ones one for one.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPUTempTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUTempTitleON(Monitor_Handle m_handle);
        /// <summary>
        /// Turns the GPU temperature title off.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPUTempTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUTempTitleOFF(Monitor_Handle m_handle);

        //GPUFreq_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGPUFreqTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGPUFreqTitle(Monitor_Handle m_handle);
        /// <summary>
        /// The GPU frequency title uses the same pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPUFreqTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUFreqTitleON(Monitor_Handle m_handle);
        /// <summary>
        /// Turns the GPU frequency title off.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPUFreqTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUFreqTitleOFF(Monitor_Handle m_handle);

        //GPUFan_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGPUFanTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGPUFanTitle(Monitor_Handle m_handle);
        /// <summary>
        /// The GPU fan title uses the same pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPUFanTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUFanTitleON(Monitor_Handle m_handle);
        /// <summary>
        /// Turns the GPU fan title off.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPUFanTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUFanTitleOFF(Monitor_Handle m_handle);

        //GPUUsage_Title
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetGPUUsageTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGPUUsageTitle(Monitor_Handle m_handle);
        /// <summary>
        /// The GPU usage title uses the same pattern.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPUUsageTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUUsageTitleON(Monitor_Handle m_handle);
        /// <summary>
        /// Turns the GPU usage title off, the last of the nine title switches.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetGPUUsageTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUUsageTitleOFF(Monitor_Handle m_handle);



        //DPI
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetMouse_DPI", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMouse_DPI(Monitor_Handle m_handle,int x);


        //Reset
        [DllImport("RTKCmd_x64.dll", EntryPoint = "Picture_Reset", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Picture_Reset(Monitor_Handle m_handle);


        //RTK SoC

        [DllImport("RTKCmd_x64.dll", EntryPoint = "StopISP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void StopISP(Monitor_Handle m_handle);

        //HDR
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetHDR", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetHDR(Monitor_Handle m_handle);


        /// <summary>
        /// Takes only the handle and returns nothing, so callers cannot confirm from here that the
        /// stop took effect.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "StopDDC", CallingConvention = CallingConvention.Cdecl)]
        public static extern void StopDDC(Monitor_Handle m_handle);

        // No OSD Control
        [DllImport("RTKCmd_x64.dll", EntryPoint = "DPIDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DPIDetectNA(Monitor_Handle m_handle);

        /// <summary>
        /// The eight DetectNA calls cover CPU and GPU crossed with temperature, frequency, fan and
        /// usage, and each takes only the handle. They sit apart from the double-valued setters and
        /// carry no value of their own.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "CPU_TempDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CPU_TempDetectNA(Monitor_Handle m_handle);

        /// <summary>
        /// The CPU frequency variant.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "CPU_FreqDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CPU_FreqDetectNA(Monitor_Handle m_handle);

        /// <summary>
        /// The CPU fan variant.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "CPU_FanDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CPU_FanDetectNA(Monitor_Handle m_handle);

        /// <summary>
        /// The CPU usage variant.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "CPU_UsageDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CPU_UsageDetectNA(Monitor_Handle m_handle);

        /// <summary>
        /// The GPU variants mirror the CPU ones.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GPU_TempDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GPU_TempDetectNA(Monitor_Handle m_handle);

        /// <summary>
        /// The GPU frequency variant.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GPU_FreqDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GPU_FreqDetectNA(Monitor_Handle m_handle);

        /// <summary>
        /// The GPU fan variant.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GPU_FanDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GPU_FanDetectNA(Monitor_Handle m_handle);

        /// <summary>
        /// The GPU usage variant, the last of the eight.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GPU_UsageDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GPU_UsageDetectNA(Monitor_Handle m_handle);


        /// <summary>
        /// Sends one byte. GetNumber below reads the value back as a UInt16.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetNumber", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetNumber(Monitor_Handle m_handle, byte number);

        /// <summary>
        /// Takes a byte argument of the same width as SetNumber, and it has no return value.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetPictureSingleReset", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPictureSingleReset(Monitor_Handle m_handle, byte number);

        /// <summary>
        /// Returns UInt16, although SetNumber writes only a byte.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetNumber", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetNumber(Monitor_Handle m_handle);



        //KVM BC
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetKVM_BC", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetKVM_BC(Monitor_Handle m_handle);
        /// <summary>
        /// KVM is switched between B and C by two parameterless calls. GetKVM_BC reports the
        /// current side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVM_B", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVM_B(Monitor_Handle m_handle);
        /// <summary>
        /// Selects the C side, with no value argument.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVM_C", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVM_C(Monitor_Handle m_handle);

        //KVM BC Enable
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetKVMBC_Enable", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetKVMBC_Enable(Monitor_Handle m_handle);

        //KVM B Input
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetKVMB_Input", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetKVMB_Input(Monitor_Handle m_handle);
        /// <summary>
        /// The B-side input can be set either numerically through this byte setter or through the
        /// four named calls below. Both routes target the same setting that GetKVMB_Input reads.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMB_Input", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input(Monitor_Handle m_handle, byte x);
        /// <summary>
        /// The named selectors match the four main video inputs: HDMI1, HDMI2, DP and Type-C.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMB_Input_HDMI1", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input_HDMI1(Monitor_Handle m_handle);
        /// <summary>
        /// HDMI2 for the B side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMB_Input_HDMI2", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input_HDMI2(Monitor_Handle m_handle);
        /// <summary>
        /// DP for the B side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMB_Input_DP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input_DP(Monitor_Handle m_handle);
        /// <summary>
        /// Type-C for the B side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMB_Input_TYPEC", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input_TYPEC(Monitor_Handle m_handle);

        //KVM C Input
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetKVMC_Input", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetKVMC_Input(Monitor_Handle m_handle);
        /// <summary>
        /// The C side repeats the B side's byte setter and four named selectors.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMC_Input", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input(Monitor_Handle m_handle, byte x);
        /// <summary>
        /// HDMI1 for the C side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMC_Input_HDMI1", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input_HDMI1(Monitor_Handle m_handle);
        /// <summary>
        /// HDMI2 for the C side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMC_Input_HDMI2", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input_HDMI2(Monitor_Handle m_handle);
        /// <summary>
        /// DP for the C side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMC_Input_DP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input_DP(Monitor_Handle m_handle);
        /// <summary>
        /// Type-C for the C side.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "SetKVMC_Input_TYPEC", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input_TYPEC(Monitor_Handle m_handle);


        // MultiHID
        [DllImport("RTKCmd_x64.dll", EntryPoint = "RTK_Get_MultiHID", CallingConvention = CallingConvention.Cdecl)]
        public static extern int RTK_Get_MultiHID(ushort vendor_id, ushort product_id);

        /// <summary>
        /// Takes no arguments, so whatever it releases is held in the native library, not passed in
        /// from here.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "RTK_HND_Release", CallingConvention = CallingConvention.Cdecl)]
        public static extern void RTK_HND_Release();

        /// <summary>
        /// Also takes no arguments. It closes HID state held natively, independent of any
        /// Monitor_Handle.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "RTK_HID_Close", CallingConvention = CallingConvention.Cdecl)]
        public static extern void RTK_HID_Close();

        /// <summary>
        /// Takes a plain int index and returns an int status. The valid range of indexes comes from
        /// native enumeration, and nothing here checks the index.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "RTK_Open_mutiHID", CallingConvention = CallingConvention.Cdecl)]
        public static extern int RTK_Open_mutiHID(int mutiHIDindex);

        //I2C Read/ Write 
        [DllImport("RTKCmd_x64.dll", EntryPoint = "RTK_HID_i2cread", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern int RTK_HID_i2cread(ushort dwRegAddr, byte byRegAddrLen, byte* pBuffer, byte byBufferLen, byte bySlaveAddr, byte bySpeed, Int32 dwTimeout);
        /// <summary>
        /// byBufferLen is a byte, so one read or write moves at most 255 bytes and a larger
        /// transfer needs several calls. Neither I2C entry point takes a Monitor_Handle, and
        /// pBuffer must stay pinned for the whole call.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "RTK_HID_i2cwrite", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern int RTK_HID_i2cwrite(byte* pBuffer, byte byBufferLen, byte bySlaveAddr, byte bySpeed);

        /// <summary>
        /// byte[] is blittable, so the array is pinned and passed as a pointer, and native writes
        /// land directly in it. No length is passed, so the caller must allocate enough room for
        /// whatever the native side writes. A null array is passed as a null pointer.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetSocModel_Realtek", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocModel_Realtek(Monitor_Handle m_handle, byte[]  str);

        /// <summary>
        /// Same array contract as GetSocModel_Realtek: the caller sizes and owns the buffer, and
        /// the result appears in place because the return type is void.
        /// </summary>
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetSocProductID_Realtek", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocProductID_Realtek(Monitor_Handle m_handle, byte[] str);

        /// <summary>
        /// Lives in a separate DLL that is loaded independently on its first call. FilePath is
        /// marshaled as a null-terminated UTF-16 string. BootCode is marshaled as a four-byte BOOL
        /// by default. The UInt32 result is the only status returned.
        /// </summary>
        [DllImport("RFlash.dll", EntryPoint = "fnNewFlashBIOS", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt32 fnNewFlashBIOS(int srcType, int id, UInt16 vid, UInt16 pid, bool BootCode, [MarshalAs(UnmanagedType.LPWStr)] string FilePath);

        //Realtek Soc 列舉幾個
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetSocNum_RTK", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSocNum_RTK(int dev_realtek);

        //Genesys Soc 列舉幾個
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetSocNum_GenSys", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSocNum_GenSys(int dev_genesys);

        // HID Read Current Status 
        [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCurrent_Status_50", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern bool GetCurrent_Status_50(Monitor_Handle m_handle, byte* ary);

        // 5051 HID Read Current Status 
       [DllImport("RTKCmd_x64.dll", EntryPoint = "GetCurrent_Status_51", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe  extern bool GetCurrent_Status_51(Monitor_Handle m_handle, byte* ary);

        //  Assign Values to UI
        [DllImport("RTKCmd_x64.dll", EntryPoint = "AssignValues", CallingConvention = CallingConvention.Cdecl)]
        public static extern UI_Value AssignValues(Monitor_Handle m_handle);


        //  Assign Values to UI
        [DllImport("RTKCmd_x64.dll", EntryPoint = "AssignValues5051", CallingConvention = CallingConvention.Cdecl)]
        public static extern UI_Value AssignValues5051(Monitor_Handle m_handle);

        #endregion


    }
}
