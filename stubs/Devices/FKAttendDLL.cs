// Stand-in for FKAttendDLL, the FK SDK wrapper (Series S clocks): only the calls Frm_SyncData
// makes; the clock is reached through ClockLink and its product data is the line it answers.
using System.Collections.Generic;
using System.Net.Sockets;

public static class FKAttendDLL
{
    public const int RUN_SUCCESS = 1;
    public const int RUNERR_NO_OPEN_COMM = -2;
    public const int RUNERR_DATAARRAY_NONE = -4;

    public static int nCommHandleIndex;

    private static readonly Dictionary<int, TcpClient> links = new Dictionary<int, TcpClient>();
    private static int lastHandle;

    public static long GetInt(string value)
    {
        long result;
        return long.TryParse(value, out result) ? result : 0;
    }

    public static int FK_ConnectNet(int machineNumber, string ipAddress, int netPort, int timeOut, int protocolType, int netPassword, int license)
    {
        TcpClient client = ClockLink.Connect(ipAddress, netPort, timeOut);
        if (client == null)
        {
            return RUNERR_NO_OPEN_COMM;
        }
        lock (links)
        {
            links.Add(++lastHandle, client);
            return lastHandle;
        }
    }

    public static void FK_DisConnect(int handle)
    {
        lock (links)
        {
            TcpClient client;
            if (links.TryGetValue(handle, out client))
            {
                links.Remove(handle);
                client.Close();
            }
        }
    }

    public static int FK_GetProductData(int handle, int index, ref string item)
    {
        TcpClient client;
        lock (links)
        {
            links.TryGetValue(handle, out client);
        }
        if (client == null)
        {
            return RUNERR_NO_OPEN_COMM;
        }
        string line = ClockLink.ReadLine(client);
        if (string.IsNullOrEmpty(line))
        {
            return RUNERR_DATAARRAY_NONE;
        }
        item = line;
        return RUN_SUCCESS;
    }

    public static string ReturnResultPrint(long resultCode)
    {
        switch (resultCode)
        {
            case RUN_SUCCESS:
                return "Successful!";
            case RUNERR_NO_OPEN_COMM:
                return "No Open Comm";
            case RUNERR_DATAARRAY_NONE:
                return "No Data";
            default:
                return "Unknown error (" + resultCode + ")";
        }
    }
}
