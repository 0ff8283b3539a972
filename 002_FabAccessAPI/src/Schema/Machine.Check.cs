/*
 * Cap'n Proto reader and writer for the Reject result of the machine check interface, a struct
 * with no fields.
 */
namespace FabAccessAPI.Schema
{
    using Capnp;

    public partial class Machine : ICapnpSerializable
    {
        public static partial class CheckInterface
        {
            public partial class Result_Reject : ICapnpSerializable
            {
                public partial struct READER
                {
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    /// <summary>
                    /// The two conversions let READER and DeserializerState stand in for each
                    /// other.
                    /// </summary>
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        // Zero data words and zero pointers: an empty struct.
                        SetStruct(0, 0);
                    }
                }
            }
        }
    }
}
