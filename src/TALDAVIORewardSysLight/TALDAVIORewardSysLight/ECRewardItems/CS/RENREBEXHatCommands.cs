/*
 * A chat command that gives a player one reward token per day and uses a text file as the record
 * of claims. Each call reads Storage/ModData/TALDAVIORewardSystemLight/users.txt under the working
 * directory and looks for a line made of the user's ID, name, day of month and short month name.
 * If that line is missing, the command grants a token and writes the line; otherwise it tells the
 * player to come back the next day.
 */
namespace Eco.Mods.TALDAVIORewardLight
{
    using Eco.Gameplay.Systems.Chat;
    using Eco.Gameplay.Players;
    using System;
    using System.IO;
    using Eco.Shared.Services;
    using Eco.Shared.Localization;

    public class RENREBEXHatCommands : IChatCommandHandler
    {
        /// <summary>
        /// Open at the User authorisation level and typed as ehcheck-votes.
        /// </summary>
        [ChatCommand("Check For Votes", "ehcheck-votes", ChatAuthorizationLevel.User)]
        public static void EHCheckVotes(User user)
        {
            try
            {
                var time = DateTime.Now;
                // "MMM" gives the abbreviated month name in the current culture, for example
                // "Mar".
                var month = time.ToString("MMM");
                string currentDirectory = System.IO.Directory.GetCurrentDirectory();
                string filePath = Path.Combine(currentDirectory, "Storage", "ModData", "TALDAVIORewardSystemLight", "users.txt");
                string readalltext = File.Exists(filePath) ? File.ReadAllText(filePath) : string.Empty;
                // For user ID 7 named Player1 on 5 March, this gives "7,Player1,5,Mar" plus a
                // newline. The lookup below searches for the same text without the newline.
                string NewVoteString = user.Id + "," + user.Name + "," + DateTime.Today.Day + "," + month +
                                       Environment.NewLine;
                if (!File.Exists(filePath))
                {
                    Console.WriteLine("EHCHRISTMAS.txt does not exist and is therefore created! Path: users.txt");
                    // The token is granted before the file is written. If the inventory cannot
                    // take it, the method returns and nothing is recorded, so the player can run
                    // the command again.
                    if (!user.Inventory.TryAddItems(typeof(TALDAVIORewardTokenItem), 1, null)) return;
                    ChatManager.ServerMessageToPlayer(new LocString(user.Name + " you received 1 Token!"), user, DefaultChatTags.PublicServer, (MessageCategory)4);
                    File.WriteAllText(filePath, NewVoteString);

                }
                else if (!readalltext.Contains(user.Id + "," + user.Name + "," + DateTime.Today.Day + "," + month))
                {
                    Console.WriteLine("The player: " + user.Name + " is not in the Database, we will give him some Token's!");
                    if (!user.Inventory.TryAddItems(typeof(TALDAVIORewardTokenItem), 1, null)) return;
                    ChatManager.ServerMessageToPlayer(new LocString(user.Name + " you received 1 Token!"), user, DefaultChatTags.PublicServer, (MessageCategory)4);
                    File.AppendAllText(filePath, NewVoteString);

                }
                else
                {
                    Console.WriteLine("The player: " + user.Name + " is already in the Database!");
                    ChatManager.ServerMessageToPlayer(new LocString(user.Name + " you have already received your token for today, you can vote at the next day!"), user, DefaultChatTags.PublicServer, (MessageCategory)4);
                }
            }
            catch (Exception ex)
            {
                // A failure in reading, writing or granting ends up here and is only logged to the
                // console; the player gets no chat reply.
                Console.WriteLine("No Log File or can't be read! Please check if you have the users.txt in your Storage/ModData/TALDAVIORewardSystemLight/ Folder - or contact us in Discord - https://community.example/invite :");
                Console.WriteLine(ex.Message);
            }
        }

    }
}
