using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Sound
{
    /// <summary>
    /// Notification sounds. Each event plays its wave file from the sound folder beside the program
    /// when its setting (the first argument) is on; loop repeats it until stopSound. Only one sound
    /// plays at a time. Order-sheet companies play the file registered for their id.
    /// </summary>
    public static class SoundManager
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, string> _soundData2 = new Dictionary<string, string>();
        private static SoundPlayer _player = null;

        public static void playSoundAppOrderCanceled(bool use, bool loop = false) { play(use, "app_order_canceled.wav", loop); }
        public static void playSoundAppOrderReceive(bool use, bool loop = false) { play(use, "app_order_receive.wav", loop); }
        public static void playSoundCancelPayment(bool use, bool loop = false) { play(use, "cancel_payment.wav", loop); }
        public static void playSoundCompletePayment(bool use, bool loop = false) { play(use, "complete_payment.wav", loop); }
        public static void playSoundDeliveryAssign(bool use, bool loop = false) { play(use, "delivery_assign.wav", loop); }
        public static void playSoundDeliveryChangeAssign(bool use, bool loop = false) { play(use, "delivery_change_assign.wav", loop); }
        public static void playSoundDeliveryComplete(bool use, bool loop = false) { play(use, "delivery_complete.wav", loop); }
        public static void playSoundDeliveryRegister(bool use, bool loop = false) { play(use, "delivery_register.wav", loop); }
        public static void playSoundNotice(bool use, bool loop = false) { play(use, "notice.wav", loop); }
        public static void playSoundOrderFromCoupangEats(bool use, bool loop = false) { play(use, "order_coupangeats.wav", loop); }
        public static void playSoundOrderFromDdangyo(bool use, bool loop = false) { play(use, "order_ddangyo.wav", loop); }
        public static void playSoundOrderFromKiosk(bool use, bool loop = false) { play(use, "order_kiosk.wav", loop); }
        public static void playSoundOrderFromSpecialDelivery(bool use, bool loop = false) { play(use, "order_specialdelivery.wav", loop); }
        public static void playSoundOrderFromWmpo(bool use, bool loop = false) { play(use, "order_wmpo.wav", loop); }
        public static void playSoundOrderFromYogiyo(bool use, bool loop = false) { play(use, "order_yogiyo.wav", loop); }

        /// <summary> Registers the accept sound an order-sheet company brings (its downloaded file). </summary>
        public static void addSoundData2(string id, string filePathName)
        {
            lock (_lock)
            {
                _soundData2[id] = filePathName;
            }
        }

        /// <summary> Plays the sound registered for the company, else the app-order sound. </summary>
        public static void playSoundOrderSheet(string id, bool use, bool loop)
        {
            string filePathName;
            lock (_lock)
            {
                _soundData2.TryGetValue(id ?? string.Empty, out filePathName);
            }
            playFile(use, string.IsNullOrEmpty(filePathName) ? getSoundFilePathName("app_order_receive.wav") : filePathName, loop);
        }

        public static void stopSound()
        {
            lock (_lock)
            {
                if (_player != null)
                {
                    try { _player.Stop(); } catch (Exception) { }
                    _player.Dispose();
                    _player = null;
                }
            }
        }

        private static string getSoundFilePathName(string fileName)
        {
            return Path.Combine(Path.Combine(Application.StartupPath, "sound"), fileName);
        }

        private static void play(bool use, string fileName, bool loop)
        {
            playFile(use, getSoundFilePathName(fileName), loop);
        }

        private static void playFile(bool use, string filePathName, bool loop)
        {
            if (!use || !File.Exists(filePathName))
            {
                return;
            }

            stopSound();
            lock (_lock)
            {
                try
                {
                    _player = new SoundPlayer(filePathName);
                    if (loop)
                        _player.PlayLooping();
                    else
                        _player.Play();
                }
                catch (Exception)
                {
                    // No sound device: the notification goes on without sound.
                }
            }
        }
    }
}
