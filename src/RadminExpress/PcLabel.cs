/*
 * A mutable value type pairing a label's identifier with its display name; assignments copy it.
 */
namespace RadminExpress
{
    public struct PcLabel {
        public string Id {get; set;}
        public string Name {get; set;}
    }
}
