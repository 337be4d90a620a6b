/*
 * Lookup row pairing a byte payment option ID with its display name.
 */
namespace CaldaZa
{
    public class tlkp_PaymentOption
    {
        public byte PaymentOptionID { get; set; }
        public string PaymentOptionName { get; set; }
    }
}
