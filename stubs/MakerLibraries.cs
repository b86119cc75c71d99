// Stands in for the maker's GLib and HSFrameWork libraries: only the members that Program.cs calls.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace GLib
{
    public static class Mini { public static void Success(string message) => Console.WriteLine(message); }

    public static class FileReadExts
    {
        public static string ReadAllText(string path) => File.ReadAllText(path);
        public static bool ExistsAsFile(this string path) => File.Exists(path);
        public static int SafeToInt32(this string text, int fallback) => int.TryParse(text, out var value) ? value : fallback;
    }
}
namespace GLib.BootLoader { }
namespace GLib.Data { }
namespace GLib.Data.I { }
namespace GLib.Data.Logger { }
namespace HSFrameWork.Component { }
namespace HSFrameWork
{
    public static class HSBooterWin
    {
        public static void IceBind() { }
        public static void ColdBind(bool unicode, params object[] unused) => HSDebug.HSDebugContext.Encoding = unicode ? Encoding.UTF8 : Encoding.ASCII;
    }
}
namespace HSFrameWork.Common
{
    public static class PBBoostAutoGenFinder { public static bool NoWarn; }
    public static class Toucher { public static void Do() { } }
}
namespace HSFrameWork.Interface.IOC
{
    public static class SingletonI<T, TAs> where T : TAs, new() { public static readonly TAs Instance = new T(); }
}
namespace HSFrameWork.HSDebug
{
    public class DeivceInfo { public string NickName, Ip, ServerIp; public uint Port, ServerPort; }
    public interface IDebugViewer { void Show(string message); }
    public class ConsoleDebugViewer : IDebugViewer { public void Show(string message) => Console.WriteLine(message); }

    public static class HSDebugContext
    {
        public static Encoding Encoding;

        public static void Reset(DeivceInfo device, IDebugViewer viewer)
        {
            var socket = new UdpClient((int)device.Port);
            var name = Encoding.GetBytes(device.NickName);
            socket.Send(name, name.Length, device.ServerIp, (int)device.ServerPort);
            Task.Run(() => { for (IPEndPoint from = null; ;) viewer.Show(Encoding.GetString(socket.Receive(ref from))); });
        }
    }
}
