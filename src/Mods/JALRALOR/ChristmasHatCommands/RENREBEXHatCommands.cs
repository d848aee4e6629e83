/*
 * Two chat commands hand out Christmas tokens (ChristmasGiftItem) and record each payout as a line
 * "Id,Name,Day,Month" in ehclog.txt. That is a relative path, so it resolves against the server
 * process's working directory. EHCheckVotes pays five tokens once per calendar day. EHLastDays
 * back-fills two tokens for each of December 1st to 5th that has already passed. Both read the
 * whole log once at the start, look for an entry with a substring search, give the items and only
 * then append the entry, so the log file is the only state shared between calls.
 */
using Eco.Gameplay.Players;
using Eco.Gameplay.Systems.Chat;
using Eco.Mods.JalraLor;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Simulation.Time;
using System;
using System.IO;
using Eco.Shared.Math;
using Eco.Gameplay;
using Eco.Gameplay.Systems.Tooltip;
using System.Linq;

using Eco.Core.Items;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;

namespace Eco.Mods.JalraLor
{
    /// <summary>
    /// Holds only static chat command methods and no fields, so whether a player was already paid
    /// is tracked solely through the log file.
    /// </summary>
    public class RENREBEXHatCommands : IChatCommandHandler
    {
        /// <summary>
        /// Chat Command which will check if the Player is already in the database/log.
        /// If so - whatever date he wants to use - he will recieve nothing or a warn
        /// </summary>

        #region Chat Commands

        [ChatCommand("Check For Votes", "ehcheck-votes")]
        public static void EHCheckVotes(User user)
        {
            try { 
                // Month and day come from the local clock. The "MMM" format makes the month text
                // depend on the current culture, for example "Dec" under English or "Dez" under
                // German.
                var date = DateTime.Now;
                var month = date.ToString("MMM");
                var day = DateTime.Today.Date.Day.ToString();
                string filePath = "ehclog.txt";

                // Read before the existence test so both branches can use it; a missing file
                // yields an empty string, which matches no entry.
                string readalltext = File.Exists(filePath) ? File.ReadAllText(filePath) : string.Empty;

                //Create data which will be written to the Log
                var data = user.Id + "," + user.Name + "," + day + "," + month + System.Environment.NewLine;

                // First run with no log: the player is paid and the file is created holding only
                // this line.
                if (!File.Exists(filePath))
                {
                    Console.WriteLine("EHCHRISTMAS.txt does not exist and is therefore created! Path: ehclog.txt");


                    // If the inventory cannot take all five tokens, the method returns before
                    // anything is written, so no entry is logged and the player can run the
                    // command again the same day.
                    if (!user.Inventory.TryAddItems(typeof(ChristmasGiftItem), 5)) return;


                    ChatManager.ServerMessageToPlayer(new LocString("You have received 5 tokens!"), user);

                    File.WriteAllText(filePath, data);

                }
                else
                {

                    // The key is the log line without its newline; a user with Id 42 and Name "P1"
                    // on the 7th of December under English culture gives "42,P1,7,Dec". The
                    // substring search covers the whole log, so an entry from any earlier call
                    // with the same four fields blocks a second payout, while the same day number
                    // in another month does not match.
                    if (readalltext.Contains(user.Id.ToString() + "," + user.Name + "," + day + "," + month))
                    {
                        Console.WriteLine("The player: " + user.Name + " is already in the Database!");
                        ChatManager.ServerMessageToPlayer(new LocString("You have already received your token for that day!"), user);
                    }
                    else
                    {
                        Console.WriteLine("The player: " + user.Name + " is not in the Database, we will give him some Token's!");
                        if (!user.Inventory.TryAddItems(typeof(ChristmasGiftItem), 5)) return;

                        ChatManager.ServerMessageToPlayer(new LocString("You have received 5 tokens!"), user);
                        // Appended only after the tokens were added, which keeps one line per
                        // player per paid day.
                        File.AppendAllText(filePath, data);
                    }

                }
            }
            catch (Exception ex)
            {
                // Reached on any exception thrown in the block; the player gets no chat reply and
                // only the console shows the message.
                Console.WriteLine("No Log File or can't be read! Please check if you have a ehclog.txt in yout Mod or ROOT Folder - or contact us in Discord - https://community.example/invite :");
                Console.WriteLine(ex.Message);
            }

        }
        #endregion

        [ChatCommand("Check Last Days", "ehlastdays-check")]
        public static void EHLastDays(User user)
        {
            try
            {
                // Same log file as EHCheckVotes; the entries written here use the fixed month text
                // "Dez" and day numbers 1 to 5.
                string filePath = "ehclog.txt";

                // Read only once, so lines appended further down in this same call are not seen by
                // the later checks. Each day has its own key, so no check depends on another.
                string readalltext = File.Exists(filePath) ? File.ReadAllText(filePath) : string.Empty;

                // When the log is missing, an empty file is created; readalltext is already empty,
                // so every day below counts as unpaid.
                if (!File.Exists(filePath))
                {
                    Console.WriteLine("EHCHRISTMAS.txt does not exist and is therefore created! Path: ehclog.txt");
                    File.WriteAllText(filePath, string.Empty);
                }
                {
                    // Each of the five blocks below handles one day, from the 5th down to the 1st.
                    // If the key "Id,Name,N,Dez" is in the log, the player only gets a notice;
                    // otherwise two tokens are paid when today is in December and after day N. A
                    // line from EHCheckVotes for that day matches only if its month text was also
                    // "Dez".
                    if (readalltext.Contains(user.Id.ToString() + "," + user.Name + "," + "5" + "," + "Dez"))
                       
                    {
 
                        Console.WriteLine("The Player: " + user.Name + " has already received his present for December 5th!");
                        ChatManager.ServerMessageToPlayer(new LocString("You have already received your present for December 5th!"), user);
                    }
                    else if(DateTime.Today.Month == 12 && DateTime.Today.Date.Day > 5)
                    {

                        // Reached only after December 5th. With the strict greater-than test, on
                        // December 3rd only days 2 and 1 pay out, while days 3, 4 and 5 do not.
                        var data = user.Id + "," + user.Name + "," + "5" + "," + "Dez" + System.Environment.NewLine;
                        Console.WriteLine("The player: " + user.Name + " received his present for December 5th!");
                        // A failed grant returns from the whole method, so no entry is written for
                        // this day and the lower days are not processed in this call.
                        if (!user.Inventory.TryAddItems(typeof(ChristmasGiftItem), 2)) return;
                        ChatManager.ServerMessageToPlayer(new LocString("You received 2 tokens for Dec 5th!"), user);
             
                        File.AppendAllText(filePath, data);
                       
                    }
                    else
                    {
                        // Only day 5 has this reply. It appears whenever the day-5 entry is
                        // missing and the date is not after December 5th, including in any month
                        // other than December. Days 4 to 1 send nothing in that case.
                        ChatManager.ServerMessageToPlayer(new LocString("Unfortunately we don't have December 5th yet!"), user);
                    }
                        

                    if (readalltext.Contains(user.Id.ToString() + "," + user.Name + "," + "4" + "," + "Dez"))
                    {
                        Console.WriteLine("The Player: " + user.Name + " has already received his present for December 4th!");
                        ChatManager.ServerMessageToPlayer(new LocString("You have already received your present for December 4th!"), user);
                    }

                    else if (DateTime.Today.Month == 12 && DateTime.Today.Date.Day > 4)
                    {
                        var data = user.Id + "," + user.Name + "," + "4" + "," + "Dez" + System.Environment.NewLine;
                        Console.WriteLine("The player: " + user.Name + " received his present for December 4th!");
                        if (!user.Inventory.TryAddItems(typeof(ChristmasGiftItem), 2)) return;
                        ChatManager.ServerMessageToPlayer(new LocString("You received 2 tokens for Dec 4th!"), user);

                        File.AppendAllText(filePath, data);

                    }


                    if (readalltext.Contains(user.Id.ToString() + "," + user.Name + "," + "3" + "," + "Dez"))
                    {
                        Console.WriteLine("The Player: " + user.Name + " has already received his present for December 3rd!");
                        ChatManager.ServerMessageToPlayer(new LocString("You have already received your present for December 3rd!"), user);
                    }

                    else if (DateTime.Today.Month == 12 && DateTime.Today.Date.Day > 3)
                    {
                        var data = user.Id + "," + user.Name + "," + "3" + "," + "Dez" + System.Environment.NewLine;
                        Console.WriteLine("The player: " + user.Name + " received his present for December 3rd!");
                        if (!user.Inventory.TryAddItems(typeof(ChristmasGiftItem), 2)) return;
                        ChatManager.ServerMessageToPlayer(new LocString("You received 2 tokens for Dec 3rd!"), user);

                        File.AppendAllText(filePath, data);

                    }


                    if (readalltext.Contains(user.Id.ToString() + "," + user.Name + "," + "2" + "," + "Dez"))
                    {
                        Console.WriteLine("The Player: " + user.Name + " has already received his present for December 2nd!");
                        ChatManager.ServerMessageToPlayer(new LocString("You have already received your present for December 2nd!"), user);
                    }

                    else if (DateTime.Today.Month == 12 && DateTime.Today.Date.Day > 2)
                    {
                        var data = user.Id + "," + user.Name + "," + "2" + "," + "Dez" + System.Environment.NewLine;
                        Console.WriteLine("The player: " + user.Name + " received his present for December 2nd!");
                        if (!user.Inventory.TryAddItems(typeof(ChristmasGiftItem), 2)) return;
                        ChatManager.ServerMessageToPlayer(new LocString("You received 2 tokens for Dec 2nd!"), user);

                        File.AppendAllText(filePath, data);

                    }



                    // Last block; in December day 1 qualifies from the 2nd onward.
                    if (readalltext.Contains(user.Id.ToString() + "," + user.Name + "," + "1" + "," + "Dez"))
                    {
                        Console.WriteLine("The Player: " + user.Name + " has already received his present for December 1st!");
                        ChatManager.ServerMessageToPlayer(new LocString("You have already received your present for December 1st!"), user);
                    }

                    else if (DateTime.Today.Month == 12 && DateTime.Today.Date.Day > 1)
                    {
                        var data = user.Id + "," + user.Name + "," + "1" + "," + "Dez" + System.Environment.NewLine;
                        Console.WriteLine("The player: " + user.Name + " received his present for December 1st!");
                        if (!user.Inventory.TryAddItems(typeof(ChristmasGiftItem), 2)) return;
                        ChatManager.ServerMessageToPlayer(new LocString("You received 2 tokens for Dec 1st!"), user);

                        File.AppendAllText(filePath, data);

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops all remaining day checks, while grants and log lines made
                // before it stay in place.
                Console.WriteLine("No Log File or can't be read! Please check if you have a EHChristmasLog.txt in your ROOT or MOD Folder or contact us in Discord - https://community.example/invite :");
                Console.WriteLine(ex.Message);
            }
        }
    }
}
