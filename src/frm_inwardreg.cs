namespace IOREG
{
    /// <summary>The Inward Register, opened by the ribbon.</summary>
    public class frm_inwardreg : frmregister
    {
        public frm_inwardreg() : base("Inward")
        {
        }
    }
}
