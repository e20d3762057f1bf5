/*
 * Three-value record set by its constructor: price, value and an int mmGb. Each property also
 * stays publicly settable.
 */
namespace CYRETOR.Trade.Ranking
{
    public class ORDERNOTE
    {
        public long price { get; set; }
        public long value { get; set; }
        public int mmGb { get; set; }
        public ORDERNOTE(long _price, long _value, int _mmGb)
        {
            price = _price;
            value = _value;
            mmGb = _mmGb;
        }

    }


}
