using System.Windows.Forms;

namespace Lormenix.JustType
{
    /// <summary>
    /// Panel that holds the keyboard picture.
    /// </summary>
    public class KeyboardPanel : Panel
    {
        /// <summary>
        /// While true, the panel paints no background.
        /// </summary>
        public bool LockBackground { get; set; }

        /// <summary>
        /// Paints the background unless it is locked.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!LockBackground)
                base.OnPaintBackground(e);
        }
    }
}
