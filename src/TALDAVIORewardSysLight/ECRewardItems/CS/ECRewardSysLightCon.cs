/*
 * A server plugin that checks at startup whether the reward vote log exists. When the server
 * initialises it, Initialize calls OnLoad, which stores the working directory in ServerDir, logs
 * it, and looks for Storage/ModData/TALDAVIORewardSystemLight/users.txt under it. A missing file
 * is only reported here, because the vote command creates the file the first time it is used.
 */
using System;
using System.IO;
using Eco.Core.Controller;
using Eco.Core.IPC;
using Eco.Core.Plugins;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Serialization;
using Eco.Core.Utils;
using Eco.Core.Utils.Logging;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Plugins;
using Eco.Shared.Utils;
using static Eco.Core.ProgramInterfaces;

namespace Eco.Mods.TALDAVIORewardLight
{
    public class TALDAVIORewardSysLightCon : IModKitPlugin, IInitializablePlugin
    {
        public string ServerDir { get; set; }

        /// <summary>
        /// Joins the parts by plain concatenation and adds no separator, so the caller must supply
        /// any slashes. For example, "users.txt", "/Data/" and "/srv" give {cwd +
        /// "/Data/users.txt", "/srv/Data/users.txt"}.
        /// </summary>
        public string[] buildpath(string Filename, string defaultloc, string envloc)
        {        

            return new[]
            {
                Directory.GetCurrentDirectory()
    + defaultloc + Filename,
                envloc
    + defaultloc + Filename
            }

            ;
        }

        public void OnLoad()
        {
            ServerDir = System.IO.Directory.GetCurrentDirectory();
            Console.WriteLine("TALDAVIORewardSystemLight: Current Directory: " + ServerDir);
            string TestPath = Path.Combine(ServerDir, "Storage", "ModData", "TALDAVIORewardSystemLight", "users.txt");
            if (!System.IO.File.Exists(TestPath))
            {

                Console.WriteLine("TALDAVIORewardSystemLight: EORROR: Cant find the Users.txt in the Current Directory: " + ServerDir);
            }
        }

        public void SetTimer()
        {
            // 60000 ms is one minute, and AutoReset makes the timer fire every minute instead of
            // once.
            System.Timers.Timer aTimer = new System.Timers.Timer(60000);
            aTimer.AutoReset = true;
            aTimer.Enabled = true;
        }

        void IInitializablePlugin.Initialize(TimedTask timer)
        {
            this.OnLoad();
        }

        string IServerPlugin.GetStatus() => "Version 1.0.0";
    }
}
