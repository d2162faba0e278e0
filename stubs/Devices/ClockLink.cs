// Stand-in for the time clocks themselves: not a device protocol. A clock is reached by TCP at
// its IP and port and answers one text line: its serial number, or its MAC as 00-11-22-33-44-55.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

internal static class ClockLink
{
    public static TcpClient Connect(string ip, int port, int timeoutMs)
    {
        TcpClient client = new TcpClient();
        try
        {
            if (client.ConnectAsync(ip, port).Wait(timeoutMs) && client.Connected)
            {
                return client;
            }
        }
        catch (Exception)
        {
        }
        client.Close();
        return null;
    }

    public static string ReadLine(TcpClient client)
    {
        if (client == null)
        {
            return null;
        }
        try
        {
            client.ReceiveTimeout = 3000;
            return new StreamReader(client.GetStream(), Encoding.ASCII).ReadLine()?.Trim();
        }
        catch (IOException)
        {
            return null;
        }
    }
}
