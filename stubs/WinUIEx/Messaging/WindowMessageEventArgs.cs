// Stand-in for the WinUIEx package (not served): a window message as WindowManager hands it on.
namespace WinUIEx.Messaging;

public readonly struct Message
{
    public Message(IntPtr hwnd, uint messageId, nuint wParam)
    {
        Hwnd = hwnd;
        MessageId = messageId;
        WParam = wParam;
    }

    public IntPtr Hwnd { get; }
    public uint MessageId { get; }
    public nuint WParam { get; }
}

public class WindowMessageEventArgs : EventArgs
{
    public WindowMessageEventArgs(Message message)
    {
        Message = message;
    }

    public Message Message { get; }

    /// <summary>
    /// Set with Handled: the window procedure's return value, and the default processing is skipped.
    /// </summary>
    public nint Result { get; set; }

    public bool Handled { get; set; }
}
