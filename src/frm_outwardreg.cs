namespace IOREG
{
    /// <summary>The Outward Register, opened by the ribbon.</summary>
    public class frm_outwardreg : frmregister
    {
        public frm_outwardreg() : base("Outward")
        {
        }
    }
}
