// Stand-in for the Windows Runtime Bluetooth API (Windows.Foundation): the handler type of its events.
namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
