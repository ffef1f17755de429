/*
 * Plays the program's notice sounds. Each public method names a WAV file and passes the caller's
 * on/off setting and loop choice to playSound. playSound resolves the path, stops whatever is
 * playing and starts a new SoundPlayer, so only the latest sound is heard. A looping sound
 * continues until stopSound or the next sound. Order companies can map their id to their own file
 * through addSoundData2, which playSoundOrderSheet consults. One lock guards both the player and
 * the map.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.Sound
{
    /// <summary>
    /// The program's notice sounds: each event plays its WAV file from the sounds folder beside
    /// the program (once, or looped until stopSound), when the caller's setting turns it on. Order
    /// companies of the order-sheet service may bring their own sound (addSoundData2). One sound
    /// plays at a time; a file that is missing or cannot be played is logged and skipped.
    /// </summary>
    public static class SoundManager
    {
        private const string SOUND_FOLDER = "sounds";

        private static readonly object _lock = new object();
        /// <summary>
        /// Order company id to its sound file, which may be rooted or a name in the sounds folder.
        /// </summary>
        private static readonly Dictionary<string, string> _orderSheetSounds = new Dictionary<string, string>();
        /// <summary>
        /// The player now playing; null when nothing is playing or after stopSound.
        /// </summary>
        private static SoundPlayer _player;

        public static void playSoundAppOrderReceive(bool play, bool loop) { playSound("app_order_receive.wav", play, loop); }
        public static void playSoundAppOrderCanceled(bool play, bool loop) { playSound("app_order_canceled.wav", play, loop); }
        public static void playSoundCancelPayment(bool play) { playSound("cancel_payment.wav", play, false); }
        public static void playSoundCompletePayment(bool play) { playSound("complete_payment.wav", play, false); }
        public static void playSoundDeliveryAssign(bool play) { playSound("delivery_assign.wav", play, false); }
        public static void playSoundDeliveryChangeAssign(bool play) { playSound("delivery_change_assign.wav", play, false); }
        public static void playSoundDeliveryComplete(bool play) { playSound("delivery_complete.wav", play, false); }
        public static void playSoundDeliveryRegister(bool play) { playSound("delivery_register.wav", play, false); }
        public static void playSoundNotice(bool play) { playSound("notice.wav", play, false); }
        public static void playSoundOrderFromCoupangEats(bool play) { playSound("order_coupangeats.wav", play, false); }
        public static void playSoundOrderFromDdangyo(bool play, bool loop) { playSound("order_ddangyo.wav", play, loop); }
        public static void playSoundOrderFromKiosk(bool play, bool loop) { playSound("order_kiosk.wav", play, loop); }
        public static void playSoundOrderFromSpecialDelivery(bool play) { playSound("order_specialdelivery.wav", play, false); }
        public static void playSoundOrderFromWmpo(bool play, bool loop) { playSound("order_wmpo.wav", play, loop); }
        public static void playSoundOrderFromYogiyo(bool play) { playSound("order_yogiyo.wav", play, false); }

        /// <summary>The sound of an order company (its own when registered, else the order-sheet sound).</summary>
        public static void playSoundOrderSheet(string orderCompanyId, bool play, bool loop)
        {
            string file;
            lock (_lock)
            {
                // A null id or an unregistered company falls back to order_sheet.wav.
                if (orderCompanyId == null || !_orderSheetSounds.TryGetValue(orderCompanyId, out file))
                {
                    file = null;
                }
            }
            playSound(file ?? "order_sheet.wav", play, loop);
        }

        /// <summary>Registers an order company's own sound file.</summary>
        public static void addSoundData2(string orderCompanyId, string filePathName)
        {
            // Empty ids or paths are ignored. Registering an id again replaces its file.
            if (string.IsNullOrEmpty(orderCompanyId) || string.IsNullOrEmpty(filePathName)) return;
            lock (_lock)
            {
                _orderSheetSounds[orderCompanyId] = filePathName;
            }
        }

        public static void stopSound()
        {
            lock (_lock)
            {
                if (_player != null)
                {
                    try
                    {
                        _player.Stop();
                    }
                    catch (Exception ex)
                    {
                        Log.Error("SoundManager", ex);
                    }
                    // Disposed even when Stop throws, so a failed player is never kept.
                    _player.Dispose();
                    _player = null;
                }
            }
        }

        private static void playSound(string file, bool play, bool loop)
        {
            if (!play) return;
            // Rooted paths are used as given. Other names resolve under the program's folder, for
            // example "order_kiosk.wav" becomes StartupPath\sounds\order_kiosk.wav.
            string path = Path.IsPathRooted(file) ? file : Path.Combine(Path.Combine(Application.StartupPath, SOUND_FOLDER), file);
            // A missing file is only logged. It returns before stopSound, so a sound already
            // playing keeps playing.
            if (!File.Exists(path))
            {
                Log.Error("SoundManager: missing " + path);
                return;
            }
            stopSound();
            lock (_lock)
            {
                try
                {
                    _player = new SoundPlayer(path);
                    // Play and PlayLooping return at once; a looping player keeps the file
                    // repeating until it is stopped.
                    if (loop) _player.PlayLooping(); else _player.Play();
                }
                catch (Exception ex)
                {
                    Log.Error("SoundManager", ex);
                }
            }
        }
    }
}
