/*
 * Declares an event that passes subscribers the Canadian option's checked state as a bool.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class CanadianEventHandlers
    {
        #region Fields

        public event CanadianOptionStateChanged canadianValue;

        #endregion

        /// <summary>
        /// Any handler added to canadianValue must match this signature.
        /// </summary>
        public delegate void CanadianOptionStateChanged(bool bIsCanadianChecked);
    }
}
