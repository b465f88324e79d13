/*
 * Checks that each RTK_HUB setting reads back what was set, using two helpers: AssertReadsBack for
 * numeric setters and AssertPositions for families of named setters that store their index. Before
 * every test the constructor restarts the device list with two monitors, so each test starts from
 * defaults such as brightness 50 and does not depend on any other test. Some tests also check side
 * effects: resets that clear only some settings, a toggle, a packed timer value, and dashboard
 * values that appear only after a 0x50 status read.
 */
using System;
using Xunit;

namespace UpdFW_RTK.Tests
{
    public unsafe class SettingsTests
    {
        /// <summary>
        /// The handle holds only an index, so it is safe to build it in the field initializer
        /// before the constructor runs Init.
        /// </summary>
        readonly RTK_HUB.Monitor_Handle monitor = Stand_In.Monitor(0);

        public SettingsTests()
        {
            // xUnit creates a new instance for each test, so this restart runs before every test
            // and no setting carries over from another test.
            Stand_In.Init("0bda:1100,0bda:1100");
        }

        // Sets a different value with each setter, then reads each back through its getter.
        static void AssertReadsBack(RTK_HUB.Monitor_Handle monitor,
            params (Action<RTK_HUB.Monitor_Handle, byte> set, Func<RTK_HUB.Monitor_Handle, ushort> get)[] settings)
        {
            // Every setter runs before any getter. A setter that writes into another setting's
            // slot overwrites a distinct value, 1 to n, and the read-back then fails.
            for (int i = 0; i < settings.Length; i++)
                settings[i].set(monitor, (byte)(i + 1));
            for (int i = 0; i < settings.Length; i++)
                Assert.Equal(i + 1, settings[i].get(monitor));
        }

        // Each named setter of a family stores its position, counting from 0.
        static void AssertPositions(RTK_HUB.Monitor_Handle monitor, Func<RTK_HUB.Monitor_Handle, ushort> get,
            params Action<RTK_HUB.Monitor_Handle>[] setters)
        {
            // The loop counts down, so the first check expects a nonzero position whenever there
            // are at least two setters, and a getter stuck at 0 fails at once.
            for (int i = setters.Length - 1; i >= 0; i--)
            {
                setters[i](monitor);
                Assert.Equal(i, get(monitor));
            }
        }

        [Fact]
        public void Picture_adjustments_read_back_on_their_own_monitor()
        {
            var second = Stand_In.Monitor(1);
            // This runs on monitor 1, so the checks at the end can confirm that monitor 0 kept its
            // defaults.
            AssertReadsBack(second, (RTK_HUB.SetBrightness, RTK_HUB.GetBrightness), (RTK_HUB.SetContrast, RTK_HUB.GetContrast),
                (RTK_HUB.SetSharpness, RTK_HUB.GetSharpness), (RTK_HUB.SetBlackEQ, RTK_HUB.GetBlackEQ),
                (RTK_HUB.SetColorTemperature, RTK_HUB.GetColorTemperature), (RTK_HUB.SetColorVibrance, RTK_HUB.GetColorVibrance),
                (RTK_HUB.SetOverDrive, RTK_HUB.GetOverDrive), (RTK_HUB.SetLowBlueLight, RTK_HUB.GetLowBlueLight),
                (RTK_HUB.SetSuperResolution, RTK_HUB.GetSuperResolution), (RTK_HUB.SetLocalDimming, RTK_HUB.GetLocalDimming),
                (RTK_HUB.SetOverClock, RTK_HUB.GetOverClock), (RTK_HUB.SetLightEnhance, RTK_HUB.GetLightEnhance),
                (RTK_HUB.SetColorEnhance, RTK_HUB.GetColorEnhance), (RTK_HUB.SetDarkEnhance, RTK_HUB.GetDarkEnhance));
            RTK_HUB.SetR(second, 10);
            RTK_HUB.SetG(second, 20);
            RTK_HUB.SetB(second, 30);
            RTK_HUB.SetGamma(second, 2);
            // GetR, GetG, GetB and GetGamma return bytes, unlike the ushort getters, so the
            // expected array is byte[].
            Assert.Equal(new byte[] { 10, 20, 30, 2 },
                new[] { RTK_HUB.GetR(second), RTK_HUB.GetG(second), RTK_HUB.GetB(second), RTK_HUB.GetGamma(second) });
            AssertPositions(second, RTK_HUB.GetAIM, RTK_HUB.SetAIMOFF, RTK_HUB.SetAIMON);
            AssertPositions(second, RTK_HUB.GetFreeSync, RTK_HUB.SetFreeSyncOFF, RTK_HUB.SetFreeSyncON);
            // HDR has no setter here and keeps its default of 0.
            Assert.Equal(0, RTK_HUB.GetHDR(second));

            // Monitor 0 still reads brightness 50, R 50 and DarkEnhance 0, which shows that each
            // monitor stores its own settings.
            Assert.Equal(50, RTK_HUB.GetBrightness(monitor));
            Assert.Equal(50, RTK_HUB.GetR(monitor));
            Assert.Equal(0, RTK_HUB.GetDarkEnhance(monitor));
        }

        [Fact]
        public void Six_axis_colour_reads_back()
        {
            AssertReadsBack(monitor, (RTK_HUB.SetRSaturation, RTK_HUB.GetRSaturation), (RTK_HUB.SetRHue, RTK_HUB.GetRHue),
                (RTK_HUB.SetGSaturation, RTK_HUB.GetGSaturation), (RTK_HUB.SetGHue, RTK_HUB.GetGHue),
                (RTK_HUB.SetBSaturation, RTK_HUB.GetBSaturation), (RTK_HUB.SetBHue, RTK_HUB.GetBHue),
                (RTK_HUB.SetCSaturation, RTK_HUB.GetCSaturation), (RTK_HUB.SetCHue, RTK_HUB.GetCHue),
                (RTK_HUB.SetMSaturation, RTK_HUB.GetMSaturation), (RTK_HUB.SetMHue, RTK_HUB.GetMHue),
                (RTK_HUB.SetYSaturation, RTK_HUB.GetYSaturation), (RTK_HUB.SetYHue, RTK_HUB.GetYHue));
        }

        [Fact]
        public void Picture_modes_and_resets()
        {
            RTK_HUB.SetMovie_IXTELIO(monitor);
            // The named picture modes map to fixed numbers: IXTELIO movie is 3, PRISATRO custom 2
            // is 7 and SELTEVIA PRISATRO is 9.
            Assert.Equal(3, RTK_HUB.GetPictureMode(monitor));
            RTK_HUB.SetCustom2_PRISATRO(monitor);
            Assert.Equal(7, RTK_HUB.GetPictureMode(monitor));
            RTK_HUB.SetSELTEVIA_PRISATRO(monitor);
            Assert.Equal(9, RTK_HUB.GetPictureMode(monitor));

            RTK_HUB.SetBrightness(monitor, 90);
            RTK_HUB.SetR(monitor, 10);
            RTK_HUB.SetYHue(monitor, 7);
            RTK_HUB.SetVolume(monitor, 20);
            // Picture_Reset restores brightness and R to 50 and YHue and picture mode to 0, but
            // volume stays at 20.
            RTK_HUB.Picture_Reset(monitor);
            Assert.Equal(50, RTK_HUB.GetBrightness(monitor));
            Assert.Equal(50, RTK_HUB.GetR(monitor));
            Assert.Equal(0, RTK_HUB.GetYHue(monitor));
            Assert.Equal(0, RTK_HUB.GetPictureMode(monitor));
            Assert.Equal(20, RTK_HUB.GetVolume(monitor));

            RTK_HUB.SetBrightness(monitor, 90);
            RTK_HUB.SetContrast(monitor, 90);
            // A single reset with 6 restores only brightness, the same code that SetOSD used for
            // brightness, and contrast stays at 90.
            RTK_HUB.SetPictureSingleReset(monitor, 6);
            Assert.Equal(50, RTK_HUB.GetBrightness(monitor));
            Assert.Equal(90, RTK_HUB.GetContrast(monitor));
        }

        [Fact]
        public void Input_audio_input_and_volume()
        {
            // The input setters store 0 for HDMI1, 1 for HDMI2, 2 for DP and 3 for TYPEC.
            AssertPositions(monitor, RTK_HUB.GetInput,
                RTK_HUB.SetInput_HDMI1, RTK_HUB.SetInput_HDMI2, RTK_HUB.SetInput_DP, RTK_HUB.SetInput_TYPEC);
            AssertReadsBack(monitor, (RTK_HUB.SetAudioInput, RTK_HUB.GetAudioInput), (RTK_HUB.SetVolume, RTK_HUB.GetVolume));
        }

        [Fact]
        public void PIP_and_PBP()
        {
            AssertPositions(monitor, RTK_HUB.GetPIP_PBP_ON_OFF, RTK_HUB.SetPIP_PBPOFF, RTK_HUB.SetPIP_PBP2PIP, RTK_HUB.SetPIP_PBP2PBP);
            AssertPositions(monitor, RTK_HUB.GetPBPAudioSW, RTK_HUB.SetPBPAudioSWMain, RTK_HUB.SetPBPAudioSWSub);
            // AssertPositions leaves the value at 0 (Main), so the first toggle gives 1 and the
            // second returns it to 0.
            RTK_HUB.SetPBPAudioSW(monitor);
            Assert.Equal(1, RTK_HUB.GetPBPAudioSW(monitor));
            RTK_HUB.SetPBPAudioSW(monitor);
            Assert.Equal(0, RTK_HUB.GetPBPAudioSW(monitor));
            AssertReadsBack(monitor, (RTK_HUB.SetPBPSouce, RTK_HUB.GetPBPSouce), (RTK_HUB.SetPBPDisplaySW, RTK_HUB.GetPBPDisplaySW),
                (RTK_HUB.SetPIPSize, RTK_HUB.GetPIPSize), (RTK_HUB.SetPIPLocation, RTK_HUB.GetPIPLocation));
        }

        [Fact]
        public void KVM_switch_and_inputs()
        {
            AssertPositions(monitor, RTK_HUB.GetKVM_BC, RTK_HUB.SetKVM_B, RTK_HUB.SetKVM_C);
            // Choosing B or C does not change the enable flag, which stays 0.
            Assert.Equal(0, RTK_HUB.GetKVMBC_Enable(monitor));
            AssertPositions(monitor, RTK_HUB.GetKVMB_Input, RTK_HUB.SetKVMB_Input_HDMI1, RTK_HUB.SetKVMB_Input_HDMI2,
                RTK_HUB.SetKVMB_Input_DP, RTK_HUB.SetKVMB_Input_TYPEC);
            AssertPositions(monitor, RTK_HUB.GetKVMC_Input, RTK_HUB.SetKVMC_Input_HDMI1, RTK_HUB.SetKVMC_Input_HDMI2,
                RTK_HUB.SetKVMC_Input_DP, RTK_HUB.SetKVMC_Input_TYPEC);
            // The numeric setters write the same slots as the named KVMB and KVMC input setters.
            AssertReadsBack(monitor, (RTK_HUB.SetKVMB_Input, RTK_HUB.GetKVMB_Input), (RTK_HUB.SetKVMC_Input, RTK_HUB.GetKVMC_Input));
        }

        [Fact]
        public void OSD_settings_and_quick_switch_keys()
        {
            AssertReadsBack(monitor, (RTK_HUB.SetTrans, RTK_HUB.GetTrans), (RTK_HUB.SetOSDDisplayTime, RTK_HUB.GetOSDDisplayTime),
                (RTK_HUB.SetLEDIndicator, RTK_HUB.GetLEDIndicator), (RTK_HUB.SetQuickSWUp, RTK_HUB.GetQuickSWUp),
                (RTK_HUB.SetQuickSWDown, RTK_HUB.GetQuickSWDown), (RTK_HUB.SetQuickSWRight, RTK_HUB.GetQuickSWRight),
                (RTK_HUB.SetQuickSWLeft, RTK_HUB.GetQuickSWLeft));
        }

        [Fact]
        public void Crosshair_and_its_preview()
        {
            AssertPositions(monitor, RTK_HUB.GetCrosshair, RTK_HUB.SetCrosshairOFF, RTK_HUB.SetCrosshair1ON,
                RTK_HUB.SetCrosshair2ON, RTK_HUB.SetCrosshair3ON, RTK_HUB.SetCrosshair4ON);
            RTK_HUB.SetCrosshair3ON(monitor);
            // The preview does not change the stored selection, which still reads 3 afterwards.
            RTK_HUB.preview_crosshair(monitor, 1, 0, IntPtr.Zero, 2, 100);
            Assert.Equal(3, RTK_HUB.GetCrosshair(monitor));
        }

        [Fact]
        public void Gaming_overlays()
        {
            AssertPositions(monitor, RTK_HUB.GetTimer_UP_DOWN, RTK_HUB.SetGamingTimerOFF, RTK_HUB.SetGamingTimerUP, RTK_HUB.SetGamingTimerDOWN);
            RTK_HUB.SetGamingTimer(monitor, 12, 34);
            // The first argument goes in the high byte and the second in the low byte: 12 << 8 |
            // 34 = 3072 + 34 = 3106.
            Assert.Equal(12 << 8 | 34, RTK_HUB.GetGameTimer(monitor));
            AssertPositions(monitor, RTK_HUB.GetGameTimerPauseContinue, RTK_HUB.SetGamingTimerPause, RTK_HUB.SetGamingTimerContinue);
            AssertPositions(monitor, RTK_HUB.GetCounter_OnOff, RTK_HUB.SetCounterOFF, RTK_HUB.SetCounterON);
            AssertReadsBack(monitor, (RTK_HUB.SetCounter_value, RTK_HUB.GetCounter_value));
            AssertPositions(monitor, RTK_HUB.GetRefreshOn, RTK_HUB.SetRefreshOFF, RTK_HUB.SetRefreshON);
            // The six locations store 0 to 5 in the order listed.
            AssertPositions(monitor, RTK_HUB.GetSelteviaLocation, RTK_HUB.SetSelteviaLocationLeftTop,
                RTK_HUB.SetSelteviaLocationLeftCenter, RTK_HUB.SetSelteviaLocationLeftBottom, RTK_HUB.SetSelteviaLocationRightTop,
                RTK_HUB.SetSelteviaLocationRightCenter, RTK_HUB.SetSelteviaLocationRightBottom);
        }

        [Fact]
        public void Dashboard_values_reach_the_status_report()
        {
            AssertPositions(monitor, RTK_HUB.GetDASHOn, RTK_HUB.SetDASHOFF, RTK_HUB.SetDASHON);
            AssertPositions(monitor, RTK_HUB.GetDASHLocation, RTK_HUB.SetDASHLocationUP, RTK_HUB.SetDASHLocationDOWN);
            // 64.6 appears as 65 in the report, so the temperature is rounded to a whole number.
            RTK_HUB.SetCPU_Temp(monitor, 64.6);
            RTK_HUB.SetCPU_Freq(monitor, 3600);
            RTK_HUB.SetCPU_Fan(monitor, 1200);
            RTK_HUB.SetCPU_Usage(monitor, 35);
            RTK_HUB.SetGPU_Temp(monitor, 70);
            RTK_HUB.SetGPU_Freq(monitor, 1800);
            RTK_HUB.SetGPU_Fan(monitor, 900);
            RTK_HUB.SetGPU_Usage(monitor, 88);
            RTK_HUB.SetMouse_DPI(monitor, 1600);
            // GPU_FanDetectNA replaces the GPU fan value of 900, which then reads 0xFFFF.
            RTK_HUB.GPU_FanDetectNA(monitor);

            var report = new byte[128];
            fixed (byte* ary = report)
                Assert.True(RTK_HUB.GetCurrent_Status_50(monitor, ary));
            var ui = RTK_HUB.AssignValues(monitor);
            Assert.Equal(new ushort[] { 1600, 65, 3600, 1200, 35, 70, 1800, 0xFFFF, 88 },
                new[] { ui.CurrentMouseDPI, ui.CurrentCPUTemp, ui.CurrentCPUFreq, ui.CurrentCPUFan, ui.CurrentCPUUsage,
                    ui.CurrentGPUTemp, ui.CurrentGPUFreq, ui.CurrentGPUFan, ui.CurrentGPUUsage });

            // Each dashboard title has its own OFF and ON setters, which store 0 and 1.
            AssertPositions(monitor, RTK_HUB.GetMouseDPITitle, RTK_HUB.SetMouseDPITitleOFF, RTK_HUB.SetMouseDPITitleON);
            AssertPositions(monitor, RTK_HUB.GetCPUTempTitle, RTK_HUB.SetCPUTempTitleOFF, RTK_HUB.SetCPUTempTitleON);
            AssertPositions(monitor, RTK_HUB.GetCPUFreqTitle, RTK_HUB.SetCPUFreqTitleOFF, RTK_HUB.SetCPUFreqTitleON);
            AssertPositions(monitor, RTK_HUB.GetCPUFanTitle, RTK_HUB.SetCPUFanTitleOFF, RTK_HUB.SetCPUFanTitleON);
            AssertPositions(monitor, RTK_HUB.GetCPUUsageTitle, RTK_HUB.SetCPUUsageTitleOFF, RTK_HUB.SetCPUUsageTitleON);
            AssertPositions(monitor, RTK_HUB.GetGPUTempTitle, RTK_HUB.SetGPUTempTitleOFF, RTK_HUB.SetGPUTempTitleON);
            AssertPositions(monitor, RTK_HUB.GetGPUFreqTitle, RTK_HUB.SetGPUFreqTitleOFF, RTK_HUB.SetGPUFreqTitleON);
            AssertPositions(monitor, RTK_HUB.GetGPUFanTitle, RTK_HUB.SetGPUFanTitleOFF, RTK_HUB.SetGPUFanTitleON);
            AssertPositions(monitor, RTK_HUB.GetGPUUsageTitle, RTK_HUB.SetGPUUsageTitleOFF, RTK_HUB.SetGPUUsageTitleON);
        }
    }
}
