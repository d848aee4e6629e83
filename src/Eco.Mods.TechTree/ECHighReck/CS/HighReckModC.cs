/*
 * A server plugin that prints a startup line and builds an in-memory settings object for the rack
 * mod when the game server initialises it. Initialize forwards straight to OnLoad, which calls
 * ReadConfig and keeps the result in HighReckConfig. ReadConfig reads no file and returns the same
 * fixed values on every call.
 */
using System;
using Eco.Core.Controller;
using Eco.Core.Plugins;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Serialization;
using Eco.Core.Utils;
using Eco.Core.Utils.Logging;
using Eco.Gameplay.Civics.Titles;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Systems.Chat;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Services;
using Eco.Shared.Utils;
using Eco.World;

namespace Eco.Mods.TechTree
{
    public class HighReckModC : IModKitPlugin, IInitializablePlugin
    {
        HighReckModSettingsData HighReckConfig;
        void IInitializablePlugin.Initialize(TimedTask timer)
        {
            this.OnLoad();
        }

        string IServerPlugin.GetStatus() => "Version 1.1.3";

        public void OnLoad()
        {
            Console.WriteLine("HighRackMod started! by sample-community.example - Community - Language: English ");
            HighReckConfig = ReadConfig();
        }

        public HighReckModSettingsData ReadConfig()
        {
            HighReckModSettingsData data = new HighReckModSettingsData();
            // These are fixed values, 80 for the slot setting and 10000 for the weight setting;
            // editing these two lines changes what OnLoad stores.
            data.taldavioReckSlots = 80;
            data.taldavioReckWeight = 10000;
            return data;
        }

        public class HighReckModSettingsData
        {
            public int taldavioReckSlots { get; set; }
            public int taldavioReckWeight { get; set; }
        }
    }
}
