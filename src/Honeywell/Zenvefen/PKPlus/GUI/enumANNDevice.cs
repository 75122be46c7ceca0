namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// The annunciator features frmANNRelay edits (its intFeatureType), after 1, the relays of an
    /// ANN-RLY module: the points of an ANN-I/O and the LEDs of an ANN-LED module, before and from
    /// version 4.0.
    /// </summary>
    public enum enumANNDevice
    {
        ANNIO = 2,
        ANNLED = 3,
        ANNIOVERSION4_0 = 4,
        ANNLEDVERSION4_0 = 5
    }
}
