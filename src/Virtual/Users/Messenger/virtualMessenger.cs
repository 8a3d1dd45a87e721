/*
 * Builds a user's messenger state when it is constructed. The constructor reads the user's console
 * motto, gathers buddy IDs through getBuddyIDs, and immediately sends one packet to the user.
 * getBuddyIDs checks both columns of messenger_friendships, so a friendship stored with this user
 * on either side is found.
 */
#region

using System;
using System.Collections;
using System.Text;

#endregion

namespace Duck.Virtual.Users.Messenger
{
    public class virtualMessenger
    {
        #region Global Variables
        internal virtualUser User;
        internal string Motto;
        #endregion
        #region Constructor & Dispose
        /// <summary>
        /// Initialize a new instance of the virtualMessenger class.
        /// </summary>
        /// <param name="User">The user whose this messenger refers to.</param>
        public virtualMessenger(virtualUser User)
        {
            this.User = User;
            this.Motto = DB.runRead("SELECT motto_console FROM users WHERE id = '" + this.User.userID + "'");
            int[] BuddyIDs = this.getBuddyIDs();
            // The count comes before the IDs. For example, buddies 5 and 9 give the motto, char 2,
            // then 200, 600, 2, 5 and 9, each number VL64-encoded.
            StringBuilder messengerPacket = new StringBuilder(Motto + Convert.ToChar(2) + Encoding.encodeVL64(200) + Encoding.encodeVL64(600) + Encoding.encodeVL64(BuddyIDs.Length));
            foreach (int BuddyID in BuddyIDs)
            {
                messengerPacket.Append(Encoding.encodeVL64(BuddyID));
            }
            User.sendData(messengerPacket.ToString());
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Method to retrieve all the ID's of the buddies of this user.
        /// </summary>
        public int[] getBuddyIDs()
        {
            try
            {
                ArrayList BuddyIDs = new ArrayList();
                int[] Buddies = DB.runReadColumn("SELECT friendid FROM messenger_friendships WHERE userid = '" + this.User.userID + "'", 0, null);
                for (int i = 0; i < Buddies.Length; i++)
                {
                    BuddyIDs.Add(Buddies[i]);
                }
                // This second query finds rows where this user is on the friendid side. The IDs
                // are not de-duplicated, so a pair stored both ways adds the same ID twice.
                Buddies = DB.runReadColumn("SELECT userid FROM messenger_friendships WHERE friendid = '" + this.User.userID + "'", 0, null);
                for (int i = 0; i < Buddies.Length; i++)
                {
                    BuddyIDs.Add(Buddies[i]);
                }
                // The ArrayList holds boxed ints, and ToArray(typeof(int)) unboxes them into a
                // typed int[].
                return (int[])BuddyIDs.ToArray(typeof(int));
            }
            catch
            {
                // A failure in either query discards any IDs already collected. The constructor
                // then sends a buddy count of zero.
                return new int[] { };
            }
        }
        #endregion
    }
}
