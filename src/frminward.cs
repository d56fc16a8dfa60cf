namespace IOREG
{
    /// <summary>The inward entries (en_type 'Inward'), opened by the ribbon's Inward Master.</summary>
    public class frminward : frmlist
    {
        public frminward() : base("Inward")
        {
        }

        /// <summary>Called by frmIO after a save or update.</summary>
        public void fillinward()
        {
            fill();
        }

        protected override frmIO entryform(int id)
        {
            return new frmIO(this, "Inward", id);
        }
    }
}
