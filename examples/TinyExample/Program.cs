/*
 * Prints a usage line and returns 1 unless four arguments are given, then calls the Tiny control
 * with the password and the TinyPlus control with the user key and two safe keys, writing results
 * and events to the console. Each block catches InvalidActiveXStateException on its own, so a
 * missing control prints a message, the second block still runs, and 0 is returned.
 */
namespace TinyExample
{
    using System;
    using System.Windows.Forms;
    using AxTINYLib;

    public static class Program
    {
        /// <summary>
        /// ActiveX controls hosted by Windows Forms need a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("usage: TinyExample PASSWORD USERKEY SAFEKEY1 SAFEKEY2");
                return 1;
            }

            AxTiny tiny = new AxTiny();
            tiny.TinyDisconnect += (sender, e) => Console.WriteLine("event: TinyDisconnect");
            tiny.TinyHIDDidconnect += (sender, e) => Console.WriteLine("event: TinyHIDDidconnect");
            try
            {
                tiny.FirstTinyHID(args[0]);
                Console.WriteLine("FirstTinyHID: called");
                Console.WriteLine("SerialNumber: " + tiny.SerialNumber);
                Console.WriteLine("Counter: " + tiny.Counter);
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("AxTiny: no Tiny control is attached (" + e + ")");
            }

            AxTinyPlusCtrl tinyPlus = new AxTinyPlusCtrl();
            try
            {
                Console.WriteLine("FindFirstTPlus: " + tinyPlus.FindFirstTPlus(args[1], args[2], args[3]));
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("AxTinyPlusCtrl: no TinyPlus control is attached (" + e + ")");
            }
            return 0;
        }
    }
}
