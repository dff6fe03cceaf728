namespace IxdeZo.Data
{
    /// <summary>How busy a chat room is.</summary>
    public enum ChatRoomStatus
    {
        low,
        medium,
        high
    }

    /// <summary>The kind of a chat line: a plain line, a red pack or a whisper.</summary>
    public enum ChatLineTypeEnum
    {
        normal,
        redpack,
        whisper
    }
}
