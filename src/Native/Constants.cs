namespace MailManager.Common.Native
{
    /// <summary>
    /// Win32 message constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Asks a window to close.
        /// </summary>
        public const uint WM_CLOSE = 0x0010;
    }
}
