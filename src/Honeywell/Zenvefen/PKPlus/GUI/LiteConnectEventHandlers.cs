/*
 * Declares an event, here also named canadianValue, that passes subscribers the LiteConnect
 * enabled state.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class LiteConnectEventHandlers
    {
        #region Fields

        public event LiteConnectOptionChanged canadianValue;

        #endregion

        /// <summary>
        /// Any handler added to this class's canadianValue must match this signature.
        /// </summary>
        public delegate void LiteConnectOptionChanged(bool bIsLiteConnectEnabled);
    }
}
