// Stand-in for the Riss.Devices SDK (Gseries clocks) and ZDC2911Demo.Entity.DeviceCommEty:
// only the members Frm_SyncData calls; the clock is reached through ClockLink.
using System;
using System.Globalization;
using System.Net.Sockets;

namespace Riss.Devices
{
    public enum CommunicationType
    {
        TCPIP
    }

    public enum DeviceProperty
    {
        MacAddress
    }

    public class Device
    {
        public int DN { get; set; }
        public string Password { get; set; }
        public string Model { get; set; }
        public int ConnectionModel { get; set; }
        public string IpAddress { get; set; }
        public int IpPort { get; set; }
        public CommunicationType CommunicationType { get; set; }
    }

    public class DeviceConnection
    {
        private readonly Device device;
        private TcpClient client;

        private DeviceConnection(Device device)
        {
            this.device = device;
        }

        public static DeviceConnection CreateConnection(ref Device device)
        {
            return new DeviceConnection(device);
        }

        public int Open()
        {
            client = ClockLink.Connect(device.IpAddress, device.IpPort, 3000);
            return client == null ? -1 : 1;
        }

        public void Close()
        {
            client?.Close();
            client = null;
        }

        public bool GetProperty(DeviceProperty property, object extraProperty, ref Device device, ref object extraData)
        {
            string line = ClockLink.ReadLine(client);
            string[] parts = (line ?? "").Split('-', ':');
            byte[] mac = new byte[6];
            if (property != DeviceProperty.MacAddress || parts.Length != 6)
            {
                return false;
            }
            for (int i = 0; i < mac.Length; i++)
            {
                if (!byte.TryParse(parts[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out mac[i]))
                {
                    return false;
                }
            }
            extraData = mac;
            return true;
        }
    }
}

namespace ZDC2911Demo.Entity
{
    public class DeviceCommEty
    {
        public Riss.Devices.Device Device { get; set; }
        public Riss.Devices.DeviceConnection DeviceConnection { get; set; }
    }
}
