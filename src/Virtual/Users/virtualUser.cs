#region

using System.IO;

#endregion

namespace Duck.Virtual.Users
{
    /// <summary>
    /// A user of the hotel, and the connection through which data is sent to them.
    /// </summary>
    public class virtualUser
    {
        internal int userID;
        internal TextWriter Connection;
        public virtualUser(int userID, TextWriter Connection)
        {
            this.userID = userID;
            this.Connection = Connection;
        }
        /// <summary>
        /// Sends data to this user as it is.
        /// </summary>
        public void sendData(string Data)
        {
            Connection.Write(Data);
        }
    }
}
