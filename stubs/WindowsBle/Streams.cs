// Stand-in for the Windows Runtime Bluetooth API (Windows.Storage.Streams): the buffer its values travel in.
namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
    }

    internal sealed class ByteBuffer : IBuffer
    {
        internal readonly byte[] Data;

        internal ByteBuffer(byte[] data)
        {
            Data = data;
        }
    }
}
