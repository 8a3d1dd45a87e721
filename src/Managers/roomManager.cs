/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
#region


#endregion


namespace Duck.Managers
{
    class roomManager
    {
        public roomManager() { }
    }
}
