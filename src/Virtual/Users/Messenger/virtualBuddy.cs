#region

using Duck.Managers;

#endregion

namespace Duck.Virtual.Users.Messenger
{
    /// <summary>
    /// A friend entry in a user's messenger list.
    /// </summary>
    public class virtualBuddy
    {
        #region Global Variables
        /// <summary>
        /// Holds the id of the friend this instance stands for.
        /// </summary>
        internal int userID;
        #endregion
        #region Constructor & Dispose
        /// <summary>
        /// Initialize a new instance of the virtualBuddy class.
        /// </summary>
        public virtualBuddy()
        {
            
        }
        #endregion
    }
}
