namespace CustomizableOIS
{
    /// <summary>
    /// Tells whether a rule set is being built, so that assigning its classifications then is not
    /// taken for a user change.
    /// </summary>
    public static class ChangeManager
    {
        public static bool IsConstructing { get; set; }
    }
}
