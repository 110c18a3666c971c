namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Window message numbers that the forms' ProcessCmdKey overrides compare msg.Msg with.
    /// </summary>
    public static class Constants
    {
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_SYSKEYDOWN = 0x0104;
    }
}
