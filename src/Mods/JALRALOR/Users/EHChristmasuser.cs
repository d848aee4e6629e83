/*
 * A plain data holder that pairs a record ID with a user ID and a username.
 */
namespace Eco.Mods.JalraLor.Users
{
	public class EHChristmasuser
	{

		public int ID { get; set; }
		public int UserId { get; set; }
		public string Username { get; set; }

	}
}
