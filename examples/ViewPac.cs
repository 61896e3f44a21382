/*
 * Sets the ViewPAC backlight, its slope and one LED, then writes the buzzer frequency and duty and
 * reads them back. Finally it beeps, stops the buzzer and prints the SDK version.
 */
using System;

namespace Examples
{
    // ViewPAC panel: backlight, LEDs, buzzer settings read back, a beep, the SDK version.
    static class ViewPac
    {
        public static void Run()
        {
            ViewPacNet.ViewPac.pac_SetBackLight(80);
            ViewPacNet.ViewPac.pac_SetBackLight_Slope(50);
            ViewPacNet.ViewPac.pac_EnableVPLed(1, true);
            ViewPacNet.ViewPac.pac_SetBuzzerFreqDuty(2000, 40);
            // Both start at 0 and are filled through ref, so the printout shows 0 unless the call
            // sets them.
            int freq = 0, duty = 0;
            ViewPacNet.ViewPac.pac_GetBuzzerFreqDuty(ref freq, ref duty);
            Console.WriteLine("buzzer after 2000 Hz, 40%: {0} Hz, {1}%", freq, duty);
            ViewPacNet.ViewPac.pac_BuzzerBeep(2, 100);
            ViewPacNet.ViewPac.pac_StopBuzzer();
            Console.WriteLine("SDK version: {0}", ViewPacNet.ViewPac.pac_GetVIEWSDKVersion());
        }
    }
}
