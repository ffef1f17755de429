/*
 * Event handlers for the delivery-app and delivery-agency options. Each check box handler reads
 * its box, compares it with the matching Properties.Settings value and calls the save helper for
 * that option. The use boxes also enable or disable that app's options panel. The
 * original-order-paper boxes also set the app's printer button and info label. Each printer button
 * opens pickOriginalOrderPaperPrinter with the app's stored port and baud rate, then saves the
 * picked port and refreshes the app's info label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Handlers of the delivery-app and delivery-agency options whose save helpers exist
    /// (FormManager.DeliveryAppSettings.cs, FormManager.CidConnect.cs): a box saves only when it differs from the stored value, as the
    /// Ddangyo ones do; the slip printer buttons as Ddangyo's.
    /// </summary>
    public partial class FormManager : Form, IMainFormChildFrm
    {
        private void checkBoxDeliveryAppUseBaemin_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked from code also raises CheckedChanged, so the comparison keeps a box
            // set to its stored value from being written again.
            var ing = checkBoxDeliveryAppUseBaemin.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN)
            {
                saveDeliveryAppBaeminUse(ing);
            }
            // This runs outside the comparison, so the panel matches the box even when nothing was
            // saved.
            panelDeliveryAppBaemin.Enabled = ing;   // the app's options follow the box, as on loading
        }

        private void checkBoxDeliveryAppBaeminOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppBaeminOrderPaperPrint.Checked;
            // Baemin's order-paper print option, saved through its own helper.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppBaeminOrderPaperPrint(ing);
            }
        }

        private void checkBoxDeliveryAppBaeminOriginalOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppBaeminOriginalOrderPaperPrint.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppBaeminOriginalOrderPaperPrint(ing);
                // The chained assignment gives the printer button and its info label the same
                // enabled state as the box, set together with the save.
                buttonDeliveryAppBaeminOriginalOrderPaperPrint.Enabled = labelDeliveryAppBaeminOriginalOrderPaperPrintInfo.Enabled = ing;
            }
        }

        private void checkBoxDeliveryAppBaeminNotificationSound_CheckedChanged(object sender, EventArgs e)
        {
            // Baemin's notification sound option.
            var ing = checkBoxDeliveryAppBaeminNotificationSound.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_NOTIFICATION_SOUND)
            {
                saveDeliveryAppBaeminNotificationSound(ing);
            }
        }

        private void checkBoxDeliveryAppBaeminUsePhysicalPort_CheckedChanged(object sender, EventArgs e)
        {
            // Baemin's physical-port choice; only the setting is written here.
            var ing = checkBoxDeliveryAppBaeminUsePhysicalPort.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_USE_PHYSICAL_PORT)
            {
                saveDeliveryAppBaeminUsePhysicalPort(ing);
            }
        }

        private void checkBoxDeliveryAppUseYogiyo_CheckedChanged(object sender, EventArgs e)
        {
            // Yogiyo's use box; the same steps as Baemin's, with Yogiyo's setting and panel.
            var ing = checkBoxDeliveryAppUseYogiyo.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_USE_YOGIYO)
            {
                saveDeliveryAppYogiyoUse(ing);
            }
            // This is outside the comparison, so the panel follows the box on every change.
            panelDeliveryAppYogiyo.Enabled = ing;   // the app's options follow the box, as on loading
        }

        private void checkBoxDeliveryAppYogiyoOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppYogiyoOrderPaperPrint.Checked;
            // Yogiyo's order-paper print option.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppYogiyoOrderPaperPrint(ing);
            }
        }

        private void checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppYogiyoOriginalOrderPaperPrint(ing);
                // The Yogiyo printer button and info label are enabled or disabled together with
                // the saved value.
                buttonDeliveryAppYogiyoOriginalOrderPaperPrint.Enabled = labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo.Enabled = ing;
            }
        }

        private void checkBoxDeliveryAppYogiyoNotificationSound_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppYogiyoNotificationSound.Checked;
            // Yogiyo's notification sound option.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_NOTIFICATION_SOUND)
            {
                saveDeliveryAppYogiyoNotificationSound(ing);
            }
        }

        private void checkBoxDeliveryAppYogiyoUsePhysicalPort_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppYogiyoUsePhysicalPort.Checked;
            // Yogiyo's physical-port choice. The connect button in the capture part reads this
            // setting when it builds its port manager.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_USE_PHYSICAL_PORT)
            {
                saveDeliveryAppYogiyoUsePhysicalPort(ing);
            }
        }

        private void checkBoxDeliveryAppUseCoupangEats_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppUseCoupangEats.Checked;
            // CoupangEats' use box, following the same steps.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_USE_COUPANGEATS)
            {
                saveDeliveryAppCoupangEatsUse(ing);
            }
            // The CoupangEats panel follows the box even when the value is unchanged.
            panelDeliveryAppCoupangEats.Enabled = ing;   // the app's options follow the box, as on loading
        }

        private void checkBoxDeliveryAppCoupangEatsOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppCoupangEatsOrderPaperPrint.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppCoupangEatsOrderPaperPrint(ing);
            }
        }

        private void checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppCoupangEatsOriginalOrderPaperPrint(ing);
                // The CoupangEats printer button and info label take the box's state once it is
                // saved.
                buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint.Enabled = labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo.Enabled = ing;
            }
        }

        private void checkBoxDeliveryAppCoupangEatsNotificationSound_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppCoupangEatsNotificationSound.Checked;
            // CoupangEats' notification sound option.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_NOTIFICATION_SOUND)
            {
                saveDeliveryAppCoupangEatsNotificationSound(ing);
            }
        }

        private void checkBoxDeliveryAppCoupangEatsUsePhysicalPort_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppCoupangEatsUsePhysicalPort.Checked;
            // CoupangEats' physical-port choice; only the setting is written here.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_USE_PHYSICAL_PORT)
            {
                saveDeliveryAppCoupangEatsUsePhysicalPort(ing);
            }
        }

        private void checkBoxDeliveryAppUseSpecialDelivery_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppUseSpecialDelivery.Checked;
            // The 배달특급 (SpecialDelivery) use box.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_USE_SPECIAL_DELIVERY)
            {
                saveDeliveryAppSpecialDeliveryUse(ing);
            }
            // The SpecialDelivery panel follows the box on every change.
            panelDeliveryAppSpecialDelivery.Enabled = ing;   // the app's options follow the box, as on loading
        }

        private void checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint.Checked;
            // This box's stored value is DELIVERY_APP_SPECIAL_DELIVERY_ORDER_PAPER_PRINT2, the key
            // its save helper goes with.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORDER_PAPER_PRINT2)
            {
                saveDeliveryAppSpecialDeliveryOrderPaperPrint(ing);
            }
        }

        private void checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppSpecialDeliveryOriginalOrderPaperPrint(ing);
                // The SpecialDelivery printer button and info label take the saved state.
                buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Enabled = labelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo.Enabled = ing;
            }
        }

        private void checkBoxDeliveryAppSpecialDeliveryNotificationSound_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppSpecialDeliveryNotificationSound.Checked;
            // SpecialDelivery's notification sound option.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_NOTIFICATION_SOUND)
            {
                saveDeliveryAppSpecialDeliveryNotificationSound(ing);
            }
        }

        private void checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort.Checked;
            // SpecialDelivery's physical-port choice; only the setting is written here.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_USE_PHYSICAL_PORT)
            {
                saveDeliveryAppSpecialDeliveryUsePhysicalPort(ing);
            }
        }

        private void checkBoxDeliveryAppUseDdangyo_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppUseDdangyo.Checked;
            // Ddangyo's use box, the pattern the other apps' boxes follow.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_USE_DDANGYO)
            {
                saveDeliveryAppDdangyoUse(ing);
            }
            // The Ddangyo panel follows the box on every change.
            panelDeliveryAppDdangyo.Enabled = ing;   // the app's options follow the box, as on loading
        }

        private void checkBoxDeliveryAppDdangyoOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppDdangyoOrderPaperPrint.Checked;
            // Ddangyo's order-paper print option.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppDdangyoOrderPaperPrint(ing);
            }
        }

        private void checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint.Checked;
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT)
            {
                saveDeliveryAppDdangyoOriginalOrderPaperPrint(ing);
                // The Ddangyo printer button and info label take the saved state.
                buttonDeliveryAppDdangyoOriginalOrderPaperPrint.Enabled = labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo.Enabled = ing;
            }
        }

        private void checkBoxDeliveryAppYogiyoOrderSMS_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppYogiyoOrderSMS.Checked;
            // Yogiyo's order SMS option; unlike the other Yogiyo boxes, it does not touch any
            // other control.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_SMS)
            {
                saveDeliveryAppYogiyoSMS(ing);
            }
        }

        private void checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete.Checked;
            // The delivery-agency option that completes an order when its delivery completes; it
            // is not tied to any one app.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE)
            {
                saveDeliveryAgencyOrderCompleteWhenDeliveryComplete(ing);
            }
        }

        private void checkBoxDeliveryAgencyNotificationSound_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAgencyNotificationSound.Checked;
            // The delivery-agency notification sound option.
            if (ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND)
            {
                saveDeliveryAgencyNotificationSound(ing);
            }
        }

        private void buttonDeliveryAppBaeminOriginalOrderPaperPrint_Click(object sender, EventArgs e)
        {
            // The dialog opens on Baemin's stored slip port and baud rate.
            var f = pickOriginalOrderPaperPrinter(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            // A null result means the dialog was not closed with OK, so nothing is saved and the
            // info label keeps its text.
            if (f != null)
            {
                saveDeliveryAppBaeminOriginalOrderPaperPrintPort(f.PortName, f.PortBaudRate);
                // Runs after the save so the label shows the new port and speed.
                updatelDeliveryAppBaeminOriginalOrderPaperPrintInfo();
            }
        }

        private void buttonDeliveryAppYogiyoOriginalOrderPaperPrint_Click(object sender, EventArgs e)
        {
            // The dialog opens on Yogiyo's stored slip port and baud rate.
            var f = pickOriginalOrderPaperPrinter(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            if (f != null)
            {
                saveDeliveryAppYogiyoOriginalOrderPaperPrintPort(f.PortName, f.PortBaudRate);
                // The label is refreshed only after a confirmed pick has been saved.
                updatelDeliveryAppYogiyoOriginalOrderPaperPrintInfo();
            }
        }

        private void buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint_Click(object sender, EventArgs e)
        {
            // The dialog opens on CoupangEats' stored slip port and baud rate.
            var f = pickOriginalOrderPaperPrinter(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            if (f != null)
            {
                saveDeliveryAppCoupangEatsOriginalOrderPaperPrintPort(f.PortName, f.PortBaudRate);
                // The CoupangEats info label is refreshed after the save.
                updatelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo();
            }
        }

        private void buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint_Click(object sender, EventArgs e)
        {
            // The dialog opens on SpecialDelivery's stored slip port and baud rate.
            var f = pickOriginalOrderPaperPrinter(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            if (f != null)
            {
                saveDeliveryAppSpecialDeliveryOriginalOrderPaperPrintPort(f.PortName, f.PortBaudRate);
                // The SpecialDelivery info label is refreshed after the save.
                updatelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo();
            }
        }

        /// <summary>
        /// The slip printer of a delivery app's original order paper, picked in FormSelectSerialPrinter
        /// from the app's current port and speed; the ports the apps' inputs and outputs hold are passed
        /// as taken. The dialog on OK, else null.
        /// </summary>
        private FormSelectSerialPrinter pickOriginalOrderPaperPrinter(string portName, int portBaudRate)
        {
            // The list holds the input and output port of all five apps, ten entries, including
            // the calling app's own ports. The entries are the stored strings as they are.
            var usePortList = new List<string>();
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_IN);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_BAEMIN_OUT);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_IN);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_YOGIYO_OUT);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_IN);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_OUT);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_IN);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_OUT);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_IN);
            usePortList.Add(global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_OUT);

            // The starting port and speed are the calling app's stored slip settings.
            var f = new FormSelectSerialPrinter(portName, portBaudRate, usePortList, null);
            // A form closed after ShowDialog is not disposed, so the caller can still read
            // PortName and PortBaudRate from the returned dialog.
            return f.ShowDialog(this) == DialogResult.OK ? f : null;
        }
    }
}
