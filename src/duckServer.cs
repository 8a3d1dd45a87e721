#region

using System;
using Duck.Virtual.Users;
using Duck.Virtual.Users.Messenger;

#endregion

namespace Duck
{
    /// <summary>
    /// Starts the server: sends the messenger packet of user args[1] to standard output.
    /// </summary>
    class duckServer
    {
        static void Main(string[] args)
        {
            DB.connectionString = args[0];
            new virtualMessenger(new virtualUser(int.Parse(args[1]), Console.Out));
        }
    }
}
