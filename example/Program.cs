/*
 * Opens the IP range search dialog the way the camera program does: for the machine's address
 * given as the first argument, or else the machine's own IPv4 address, and prints what the user
 * chose, one value a line, or that the search was cancelled.
 */
namespace IpCameraSearcher.Example
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Windows.Forms;

    #endregion

    internal static class Program
    {
        #region Methods

        [STAThread]
        private static void Main(string[] args)
        {
            string machineIpAddress = args.Length > 0 ? args[0] : GetMachineIpAddress();
            Application.EnableVisualStyles();
            ISearchIpRangeForm searchIpRangeForm = new SearchIpRangeForm(machineIpAddress);
            if (searchIpRangeForm.ShowDialog(null) != DialogResult.OK)
            {
                Console.WriteLine("The search was cancelled.");
                return;
            }

            Console.WriteLine("Start address: " + searchIpRangeForm.StartIpAddress);
            Console.WriteLine("End address: " + searchIpRangeForm.EndIpAddress);
            Console.WriteLine("HTTP port: " + searchIpRangeForm.PortNumber);
            Console.WriteLine("RTSP port: " + searchIpRangeForm.RtspPortNumber);
            Console.WriteLine("Brand: " + searchIpRangeForm.SelectedBrand);
            Console.WriteLine("Model: " + searchIpRangeForm.SelectedModel);
            Console.WriteLine("Authentication: " + searchIpRangeForm.IsAuthenticationRequired);
            Console.WriteLine("User name: " + searchIpRangeForm.UserName);
        }

        private static string GetMachineIpAddress()
        {
            return Dns.GetHostAddresses(Dns.GetHostName()).First(address => address.AddressFamily == AddressFamily.InterNetwork).ToString();
        }

        #endregion
    }
}
