/*
 * Checks the messenger against a prepared database: each test points DB at it, builds a
 * virtualMessenger for a user over a StringWriter, and compares what was written or what
 * getBuddyIDs returns.
 */
#region

using System.IO;
using Duck.Virtual.Users;
using Duck.Virtual.Users.Messenger;
using Xunit;

#endregion

namespace Duck.Tests
{
    /// <summary>
    /// Runs the messenger job against the duck_test database that tests/run makes.
    /// </summary>
    public class messengerTests
    {
        const string connectionString = "Server=/run/mysqld/mysqld.sock;User ID=root;Database=duck_test";

        [Fact]
        public void sendsMottoAndBuddiesOfBothDirections()
        {
            DB.connectionString = connectionString;
            foreach ((int userID, string Packet) in new[] { (1, "Hi\u0002PrXVBJPAK"), (9, "\u0002PrXVBH") })
            {
                // A new writer for each user keeps each comparison to that user's packet alone.
                StringWriter Connection = new StringWriter();
                new virtualMessenger(new virtualUser(userID, Connection));
                Assert.Equal(Packet, Connection.ToString());
            }
        }

        [Fact]
        public void failedBuddyQueryGivesNoBuddies()
        {
            DB.connectionString = connectionString;
            virtualMessenger Messenger = new virtualMessenger(new virtualUser(1, new StringWriter()));
            // DB opens a connection from this string on every call, so the next query fails.
            DB.connectionString = "Server=/run/mysqld/nowhere.sock;User ID=root";
            Assert.Empty(Messenger.getBuddyIDs());
        }
    }
}
