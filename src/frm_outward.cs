namespace IOREG
{
    /// <summary>The outward entries (en_type 'Outward'), opened by the ribbon's Outward Master.</summary>
    public class frm_outward : frmlist
    {
        public frm_outward() : base("Outward")
        {
        }

        /// <summary>Called by frmIO after a save or update.</summary>
        public void filloutward()
        {
            fill();
        }

        protected override frmIO entryform(int id)
        {
            return new frmIO(this, "Outward", id);
        }
    }
}
