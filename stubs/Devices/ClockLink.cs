// Stand-in for the time clocks themselves: not a device protocol. A clock is reached by TCP at
// its IP and port and answers one text line: its serial number, or its MAC as 00-11-22-33-44-55.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

internal static class ClockLink
{
    // A non-blocking connect waited for with Poll: no thread-pool callback, which the
    // program's progress bar (a Parallel.For of sleeps) would hold back.
    public static TcpClient Connect(string host, int port, int timeoutMs)
    {
        Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { Blocking = false };
        try
        {
            socket.Connect(Dns.GetHostAddresses(host).First(a => a.AddressFamily == AddressFamily.InterNetwork), port);
        }
        catch (SocketException e) when (e.SocketErrorCode == SocketError.WouldBlock || e.SocketErrorCode == SocketError.InProgress)
        {
        }
        catch (Exception)
        {
            socket.Close();
            return null;
        }
        if (socket.Poll(timeoutMs * 1000, SelectMode.SelectWrite) && (int)socket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Error) == 0)
        {
            socket.Blocking = true;
            return new TcpClient { Client = socket };
        }
        socket.Close();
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
