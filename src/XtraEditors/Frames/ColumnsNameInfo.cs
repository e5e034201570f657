/*
 * Holds a Key and Value pair; ToString returns Value, so any display relying on ToString shows
 * Value, not Key.
 */
namespace DevExpress.XtraEditors.Frames {
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ColumnsNameInfo {
        public string Key { get; set; }
        public string Value { get; set; }
        public override string ToString() {
            return Value;
        }
    }
}
