using System;
using System.Configuration;
using System.Net.NetworkInformation;

namespace complement.sync.Heartbeat
{
    /// <summary>
    /// Pings the host named by the setting PingHost in the program's configuration.
    /// </summary>
    public class PingChecker : IntervalChecker
    {
        protected override bool Check()
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    return ping.Send(ConfigurationManager.AppSettings["PingHost"], 2000).Status == IPStatus.Success;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
