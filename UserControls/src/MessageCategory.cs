namespace UserControls
{
    /// <summary>
    /// Message category codes MessageView.SetMessageItem switches on to wire a card's button.
    /// They are the codes MessageListForm.messageView_ButtonClick1 answers: 12 to 15 (system
    /// messages), 21 and 22 (friend requests) and 23 (an animation from a friend).
    /// </summary>
    public static class MessageCategory
    {
        public const string REQUEST_USER_PORTRAIT = "12";
        public const string REQUEST_ANIMATION_DOWNLOAD = "13";
        public const string REQUEST_ANIMATION_PRESENT = "14";
        public const string REPLY_ANIMATION_PRESENT = "15";
        public const string REQUEST_ANIMATION_CHANGE = "21";
        public const string REQUEST_ANIMATION_DESIGN = "22";
        public const string REPLY_ANIMATION_DESIGN = "23";
    }
}
