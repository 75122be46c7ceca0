/*
 * Handles the range radio buttons and the close button of an annunciator relay form. Each range
 * button's CheckedChanged handler calls enableDisablePointSLCControlANNLED with a fixed flag: true
 * for the point ranges (rad151_159_ATS and the radPoint…V4 buttons) and false for the zone ranges
 * (the radZone…ATS and radZone…AV4 buttons). button1 records a save request in boolSaveFlag before
 * closing the form. Dispose frees the designer components container.
 */
using System;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class frmANNRelay
    {
        /// <summary>
        /// Passes true like the radPoint handlers, even though its name lacks "Point".
        /// </summary>
        private void rad151_159_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when a radio button becomes checked and also when it becomes
            // unchecked. This guard means only the button that has just been selected makes the
            // call. Otherwise, if these buttons share a container, one switch would raise two
            // calls with possibly opposite flags, and the result would depend on event order.
            if (rad151_159_ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
            }
            
        }

        /// <summary>
        /// This and the other radPoint handlers differ only in the button they test. A new point
        /// range follows the same pattern and passes true.
        /// </summary>
        private void radPoint1_30V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint1_30V4.Checked == true)
            {
                 enableDisablePointSLCControlANNLED(true);
            }
            
        }

        private void radPoint31_60V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint31_60V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
            }
            
        }

        private void radPoint61_90V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint61_90V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
            }
            
        }

        private void radPoint91_120V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint91_120V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
            }
            
        }

        private void radPoint121_150V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint121_150V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
            }

        }

        private void radPoint151_159V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint151_159V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
            }
            
        }

        /// <summary>
        /// The zone handlers pass false. For example, moving from radPoint1_30V4 to radZone1_9ATS
        /// gives one call with false, because the point button's handler skips its call as that
        /// button unchecks.
        /// </summary>
        private void radZone1_9ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone1_9ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }

        }

        private void radZone10_19ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone10_19ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }

        }

        private void radZone20_29ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone20_29ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone30_39ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone30_39ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone40_49ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone40_49ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone50_59ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone50_59ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone60_69ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone60_69ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone70_79ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone70_79ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone80_89ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone80_89ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone90_99ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone90_99ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }

        }

        /// <summary>
        /// The AV4 zone buttons behave like the ATS zone buttons and also pass false.
        /// </summary>
        private void radZone0_29AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone0_29AV4.Checked == true)
            {
               enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone30_59AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone30_59AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone60_89AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone60_89AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
            }
        }

        private void radZone90_99AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone90_99AV4.Checked == true)
            {
               enableDisablePointSLCControlANNLED(false);
            }
        }

        /// <summary>
        /// This is the only handler here that sets boolSaveFlag; the range handlers never touch it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The flag is set before Close because Close raises the closing events at once. Code
            // that reads boolSaveFlag during or after closing then sees that a save was requested.
            boolSaveFlag = true;
            // Close on a form shown with Show disposes it, so the flag must be read through the
            // form reference, not through any of its controls.
            this.Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose() and false from a finalizer, where
            // managed objects must not be touched. components can be null if the form created no
            // designer components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call is made in both cases so the form's own handles and controls are still
            // released.
            base.Dispose(disposing);
        }
    }
}
