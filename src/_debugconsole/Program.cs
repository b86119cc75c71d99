/*
 * Starts a console host that works out two ports, boots the framework, points the debug context at
 * localhost with those ports, and then blocks forever. The game port starts at 2235 and can be set
 * from gameport.txt or the first argument; the tool port starts at 1235 and can be set from
 * toolport.txt.
 */
using System;
using System.Reflection;
using GLib;
using GLib.BootLoader;
using GLib.Data;
using GLib.Data.I;
using GLib.Data.Logger;
using HSFrameWork;
using HSFrameWork.Common;
using HSFrameWork.Component;
using HSFrameWork.HSDebug;
using HSFrameWork.Interface.IOC;

namespace MelroNex
{
    class Program
    {
        static void Main(string[] args)
        {
            PBBoostAutoGenFinder.NoWarn = true;
            GLib.Mini.Success("版本V2020.0504");

            var gameIncomingPort = 2235;
            if ("gameport.txt".ExistsAsFile())
            {
                gameIncomingPort = GLib.FileReadExts.ReadAllText("gameport.txt").SafeToInt32(2235);
            }
            // This check runs after the file read, so a command-line argument overrides
            // gameport.txt.
            if (args.Length != 0)
            {
                gameIncomingPort = args[0].SafeToInt32(2235);
            }
            var toolOutgoingPort = 1235;
            if ("toolport.txt".ExistsAsFile())
            {
                toolOutgoingPort = GLib.FileReadExts.ReadAllText("toolport.txt").SafeToInt32(1235);
            }


            HSBooterWin.IceBind();
            // The first argument is true only when no _ascii file exists in the working directory.
            HSBooterWin.ColdBind(!"_ascii".ExistsAsFile(), null, null, null, null, new[] {typeof(HSDebugContext).Assembly});
            Toucher.Do();

            // The game port becomes the device Port and the tool port becomes ServerPort, both
            // cast to uint.
            HSDebugContext.Reset(new DeivceInfo
            {
                NickName = "GG缺省",
                Ip = "localhost",
                Port = (uint)gameIncomingPort,
                ServerIp = "localhost",
                ServerPort = (uint)toolOutgoingPort,
            }, SingletonI<ConsoleDebugViewer, IDebugViewer>.Instance);

            
            Console.Title = string.Format("Veltra通用控制台 [{0}] <> [{1}]", toolOutgoingPort, gameIncomingPort);

            // This loop keeps the process alive and throws away every line typed.
            while (true)
                Console.ReadLine();

        }
    }


}
