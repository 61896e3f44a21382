/*
 * Entry point that only calls Reset.ResetPocketPC, then ends.
 */
namespace Uninstall_USB_Ralrelia
{
    static class Program
    {
        static void Main()
        {
            Reset.ResetPocketPC();
        }
    }
}
