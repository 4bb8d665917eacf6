/*
 * Turns spoken phrases into trading actions and read-outs on the main window. Open gathers every
 * non-blank phrase from the configuration and from the enabled custom talk items into one grammar,
 * then starts a recognizer on the default audio device. The recognized handler compares each
 * result's text and confidence against the same settings in a fixed else-if order, and the first
 * match wins. A wake phrase opens a time window, held in _instructionTime, during which the other
 * phrases are accepted. The invalid phrase, and with the end option each command, closes the
 * window again, while the continuous phrase keeps it open until the next wake phrase. Close
 * detaches the handlers and disposes the recognizer, and Dispose goes through Close.
 */
using System;
using System.Linq;
using System.Speech.Recognition;
using System.Windows;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// Holds at most one recognizer at a time. Three values survive from one recognition to the
    /// next: the window end time, the continuous flag and the last wake image path. All three are
    /// changed by the recognized handler, and the window end can also be written through
    /// InstructionTime. Close does not reset any of them, so a Close followed by Open keeps the
    /// earlier window, mode and image path.
    /// </summary>
    public class VoiceCommand : IDisposable
    {
        /// <summary>
        /// Null until Open runs and again after Close. Close tests it, so closing twice, or before
        /// any Open, does nothing.
        /// </summary>
        private SpeechRecognitionEngine _engine;

        /// <summary>
        /// End of the accept window. MinValue means closed, because DateTime.Now is never earlier
        /// than it. MaxValue means open with no time limit. Any other value is compared with
        /// DateTime.Now on each result. It starts closed, so while the wake feature is on, nothing
        /// except the wake phrase acts until the wake phrase has been heard.
        /// </summary>
        private DateTime _instructionTime = DateTime.MinValue;
        /// <summary>
        /// 命令受付時間
        /// </summary>
        public DateTime InstructionTime
        {
            get { return _instructionTime; }
            // Writes go straight to the field the handler compares against. Setting MinValue from
            // outside closes the window at once, and MaxValue opens it with no limit. Neither
            // touches the continuous flag or the wake image.
            set { _instructionTime = value; }
        }
        /// <summary>
        /// Path chosen by the last wake phrase. It is handed back to GetPath only while the wake
        /// image is still visible and is ignored otherwise. Hiding the image does not clear it.
        /// </summary>
        private string _nowImage = null;
        /// <summary>
        /// Set by the continuous phrase and cleared only by the wake phrase. While it is true,
        /// commands leave the window open and the wake image shown, even when the end option is on.
        /// </summary>
        private bool isContinuous = false;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VoiceCommand()
        {
        }

        /// <summary>
        /// Must run before anything is recognized, because the constructor does nothing. Phrases
        /// are read from the configuration only here, while the handler reads the current settings
        /// on every result. A phrase changed later is therefore not heard until Close and Open run
        /// again. Open assigns _engine without looking at its current value, so call Close first
        /// when reopening.
        /// </summary>
        public void Open()
        {
            // One flat set of alternatives, so the recognizer matches a single whole phrase from
            // it. The handler tells commands apart only by comparing text. A phrase configured for
            // two commands is added twice but still reaches just one branch, the earlier one in
            // the handler's order.
            Choices choices = new Choices();

            // The wake phrase is added even when its enable flag is off. Enable flags and
            // confidence limits are checked only in the handler, and the same holds for every
            // phrase below. A blank or whitespace setting gets no grammar entry, so that command
            // can never be heard.
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandCall))
            {
                choices.Add(Global.Configuration.VoiceCommandCall);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandInvalid))
            {
                choices.Add(Global.Configuration.VoiceCommandInvalid);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandContinuous))
            {
                choices.Add(Global.Configuration.VoiceCommandContinuous);
            }
            // The order of additions here does not decide which command runs. Only the handler's
            // else-if chain does.
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandBid))
            {
                choices.Add(Global.Configuration.VoiceCommandBid);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandAsk))
            {
                choices.Add(Global.Configuration.VoiceCommandAsk);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandCloseAll))
            {
                choices.Add(Global.Configuration.VoiceCommandCloseAll);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandDoten))
            {
                choices.Add(Global.Configuration.VoiceCommandDoten);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandOmakase))
            {
                choices.Add(Global.Configuration.VoiceCommandOmakase);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandPosition))
            {
                choices.Add(Global.Configuration.VoiceCommandPosition);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandBalanceAndCredit))
            {
                choices.Add(Global.Configuration.VoiceCommandBalanceAndCredit);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandNanpin))
            {
                choices.Add(Global.Configuration.VoiceCommandNanpin);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandTsuigeki))
            {
                choices.Add(Global.Configuration.VoiceCommandTsuigeki);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandTsuigekiNanpin))
            {
                choices.Add(Global.Configuration.VoiceCommandTsuigekiNanpin);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandStraddling))
            {
                choices.Add(Global.Configuration.VoiceCommandStraddling);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandDoubleUp))
            {
                choices.Add(Global.Configuration.VoiceCommandDoubleUp);
            }
            // AllClose, QuickAllClose and the other closing phrases are added in the same way.
            // Which one wins for a shared phrase is decided by the handler, where CloseAll comes
            // first.
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandAllClose))
            {
                choices.Add(Global.Configuration.VoiceCommandAllClose);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandQuickAllClose))
            {
                choices.Add(Global.Configuration.VoiceCommandQuickAllClose);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandQuickClose))
            {
                choices.Add(Global.Configuration.VoiceCommandQuickClose);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandStraddlingClose))
            {
                choices.Add(Global.Configuration.VoiceCommandStraddlingClose);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandBidCloseAll))
            {
                choices.Add(Global.Configuration.VoiceCommandBidCloseAll);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandAskCloseAll))
            {
                choices.Add(Global.Configuration.VoiceCommandAskCloseAll);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandQuickDoten))
            {
                choices.Add(Global.Configuration.VoiceCommandQuickDoten);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandRikaku))
            {
                choices.Add(Global.Configuration.VoiceCommandRikaku);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandSongiri))
            {
                choices.Add(Global.Configuration.VoiceCommandSongiri);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandBidRate))
            {
                choices.Add(Global.Configuration.VoiceCommandBidRate);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandAskRate))
            {
                choices.Add(Global.Configuration.VoiceCommandAskRate);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandPair))
            {
                choices.Add(Global.Configuration.VoiceCommandPair);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot))
            {
                choices.Add(Global.Configuration.VoiceCommandLot);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandProfit))
            {
                choices.Add(Global.Configuration.VoiceCommandProfit);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandAccountProfit))
            {
                choices.Add(Global.Configuration.VoiceCommandAccountProfit);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandRateReaderStart))
            {
                choices.Add(Global.Configuration.VoiceCommandRateReaderStart);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandRateReaderEnd))
            {
                choices.Add(Global.Configuration.VoiceCommandRateReaderEnd);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandRateReaderBid))
            {
                choices.Add(Global.Configuration.VoiceCommandRateReaderBid);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandRateReaderAsk))
            {
                choices.Add(Global.Configuration.VoiceCommandRateReaderAsk);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandRateReaderProfit))
            {
                choices.Add(Global.Configuration.VoiceCommandRateReaderProfit);
            }
            // Each of the nine pair phrases and nine lot phrases has its own target value in the
            // configuration. Only the spoken phrase goes into the grammar; the handler reads the
            // target when the phrase is heard.
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair1))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair1);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair2))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair2);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair3))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair3);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair4))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair4);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair5))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair5);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair6))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair6);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair7))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair7);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair8))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair8);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandChangePair9))
            {
                choices.Add(Global.Configuration.VoiceCommandChangePair9);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot1))
            {
                choices.Add(Global.Configuration.VoiceCommandLot1);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot2))
            {
                choices.Add(Global.Configuration.VoiceCommandLot2);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot3))
            {
                choices.Add(Global.Configuration.VoiceCommandLot3);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot4))
            {
                choices.Add(Global.Configuration.VoiceCommandLot4);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot5))
            {
                choices.Add(Global.Configuration.VoiceCommandLot5);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot6))
            {
                choices.Add(Global.Configuration.VoiceCommandLot6);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot7))
            {
                choices.Add(Global.Configuration.VoiceCommandLot7);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot8))
            {
                choices.Add(Global.Configuration.VoiceCommandLot8);
            }
            if (!string.IsNullOrWhiteSpace(Global.Configuration.VoiceCommandLot9))
            {
                choices.Add(Global.Configuration.VoiceCommandLot9);
            }
            // When the custom list is null, no custom phrase is added and the handler skips its
            // custom branch. Otherwise only enabled items with a non-blank command are added. An
            // item disabled later still stays in the grammar until the next Open, but the handler
            // filters on Enabled again.
            if (Global.Configuration.VoiceCommandTalkList != null)
            {
                // FindAll returns a new list, so the loop walks a filtered copy, not the
                // configured list. Two items with the same command add that phrase twice, and the
                // handler acts on only the first of them.
                foreach (VoiceCommandTalkItem item in Global.Configuration.VoiceCommandTalkList.FindAll(p => p.Enabled && !string.IsNullOrWhiteSpace(p.Command)))
                {
                    choices.Add(item.Command);
                }
            }
            // Builds the grammar from the collected phrases and starts listening. From here until
            // Close, results arrive only through the recognized handler.
            _engine = Open(new GrammarBuilder(choices));
        }

        /// <summary>
        /// Hooks both handlers before starting, so results from the first utterance are handled
        /// too. It then loads the single grammar, binds the default audio input and starts
        /// asynchronous recognition. Multiple mode keeps listening after each result instead of
        /// stopping at the first one.
        /// </summary>
        private SpeechRecognitionEngine Open(GrammarBuilder gb)
        {
            SpeechRecognitionEngine rec = new SpeechRecognitionEngine();
            rec.SpeechRecognized += recogEngine_SpeechRecognized;
            rec.SpeechHypothesized += recogEngine_SpeechHypothesized;
            rec.LoadGrammar(new Grammar(gb));
            // The input has to be set before recognition starts, so this call must stay ahead of
            // RecognizeAsync.
            rec.SetInputToDefaultAudioDevice();
            // Returns at once. Recognition runs in the background and raises SpeechRecognized for
            // each phrase the grammar matches.
            rec.RecognizeAsync(RecognizeMode.Multiple);
            return rec;
        }

        /// <summary>
        /// Can be called any number of times, because after the first call _engine is null and the
        /// body is skipped. It leaves _instructionTime, isContinuous and _nowImage untouched.
        /// </summary>
        public void Close()
        {
            if (_engine != null)
            {
                // Detaches the same two handlers that Open attached, before disposing, so results
                // from this recognizer no longer reach this object.
                _engine.SpeechRecognized -= recogEngine_SpeechRecognized;
                _engine.SpeechHypothesized -= recogEngine_SpeechHypothesized;
                _engine.Dispose();
                // Cleared so that a second Close or Dispose skips the block and a later Open
                // starts from an empty field.
                _engine = null;
            }
        }

        /// <summary>
        /// Only forwards to Close, so Close, Dispose and a using block can be mixed without double
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            this.Close();
        }

        /// <summary>
        /// Partial hypotheses are received but not acted on. Only final results in the recognized
        /// handler reach the command logic.
        /// </summary>
        private void recogEngine_SpeechHypothesized(object sender, SpeechHypothesizedEventArgs e)
        {
        }

        /// <summary>
        /// Runs for every final result. Two gates come first: voice commands must be enabled and
        /// WorkOption must be false. The wake phrase is then tested before the window check. Each
        /// other branch fires only when its enable flag is on, the text matches exactly and the
        /// confidence is strictly above its percentage divided by 100. If the text matches a branch
        /// but the flag or confidence fails, testing moves on to later branches. At most one action
        /// runs per result.
        /// </summary>
        private void recogEngine_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            // Read on each result, so switching voice commands off takes effect at once even
            // though the recognizer keeps listening and matching phrases.
            if (Global.Configuration.IsVoiceCommand)
            {
                // While WorkOption is true, every result is dropped, the wake phrase included. The
                // window keeps its end time meanwhile, so a timed window can run out while results
                // are being ignored.
                if (!Global.MainWindow.WorkOption)
                {
                    // The wake phrase is checked before the window test, so it is accepted whether
                    // the window is open or closed, and each hearing restarts the timer. Example:
                    // with a limit of 80, a confidence of 0.80 fails, because 80 / 100d is 0.8 and
                    // the test is strict, while 0.81 passes. A wake phrase with too low a
                    // confidence falls through to the later branches as ordinary text.
                    if (Global.Configuration.IsVoiceCommandCall && Global.Configuration.VoiceCommandCall == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceCall / 100d)
                    {
                        // Zero seconds means no time limit. MaxValue keeps the window open until
                        // the invalid phrase, or a command with the end option, closes it.
                        if (Global.Configuration.VoiceCommandCallSeconds == 0)
                        {
                            _instructionTime = DateTime.MaxValue;
                        }
                        else
                        {
                            // Example: with 10 seconds and the phrase heard at time T, the end
                            // becomes T plus 10 seconds. Commands are then accepted while
                            // DateTime.Now is before that end. A new wake phrase inside the window
                            // moves the end forward again, measured from the new hearing.
                            _instructionTime = DateTime.Now + TimeSpan.FromSeconds(Global.Configuration.VoiceCommandCallSeconds);
                        }
                        // The response sound plays for every accepted wake phrase, whether or not
                        // an image is shown.
                        Global.MainWindow.PlaySound(SoundType.Response, false, null, 100);
                        // With the image option off, the wake phrase only opens the window and
                        // plays the sound, and _nowImage keeps its old value.
                        if (Global.Configuration.IsVoiceCommandImage)
                        {
                            // The configured path goes through ConvertFromSpecialText first, and
                            // the converted text is what GetPath picks from.
                            string imagePath = ProjectUtility.ConvertFromSpecialText(Global.Configuration.VoiceCommandImagePath);

                            // When the wake image is already on screen, the previous pick is
                            // passed to GetPath with Random2. When it is hidden, Random1 is used
                            // with no previous path. Whether the last image is taken into account
                            // depends only on the current visibility, not on how long ago it was
                            // shown.
                            if (Global.MainWindow.VoiceImage.Visibility == Visibility.Visible)
                            {
                                imagePath = Global.MainWindow.GetPath(imagePath, FileType.Image, FileSelectType.Random2, _nowImage);
                            }
                            else
                            {
                                imagePath = Global.MainWindow.GetPath(imagePath, FileType.Image, FileSelectType.Random1, null);
                            }
                            // Stored so that the next wake phrase can pass it back while the image
                            // is still visible.
                            _nowImage = imagePath;
                            // Order-image state is reset before the wake image is set up. The
                            // image steps run in sequence: stop the fade, set opacity and fade
                            // speed, load the picture, then show it.
                            Global.MainWindow.ResetOrderImage();
                            Global.MainWindow.VoiceImage.StopFadeout();
                            // Opacity comes from the configuration on every wake phrase, so a
                            // partly faded image starts again from the configured value.
                            Global.MainWindow.VoiceImage.Opacity = Global.Configuration.VoiceCommandImageOpacity;
                            // The fade speed is set here on every wake phrase and is not read from
                            // the configuration.
                            Global.MainWindow.VoiceImage.FadeoutSpeed = 0.02;
                            Global.MainWindow.SetImage(Global.MainWindow.VoiceImage, imagePath);
                            // Made visible last, after the picture and opacity are in place.
                            Global.MainWindow.VoiceImage.Visibility = Visibility.Visible;
                        }
                        // The wake phrase leaves continuous mode here, with or without image
                        // display, so commands after it follow the end option again.
                        this.isContinuous = false;
                    }
                    else if (Global.Configuration.IsVoiceCommandCall == false || DateTime.Now < _instructionTime)
                    {
                        // Reached only when the wake branch did not fire, and only with the wake
                        // feature off or while DateTime.Now is before _instructionTime. Results
                        // outside the window are ignored silently. The invalid phrase plays the
                        // invalid sound, closes the window and hides the wake image, regardless of
                        // the end option. It does not touch isContinuous.
                        if (Global.Configuration.IsVoiceCommandInvalid && Global.Configuration.VoiceCommandInvalid == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceInvalid / 100d)
                        {
                            Global.MainWindow.PlaySound(SoundType.Invalid, false, null, 100);
                            _instructionTime = DateTime.MinValue;
                            HiddenImage();
                        }
                        else if (Global.Configuration.IsVoiceCommandContinuous && Global.Configuration.VoiceCommandContinuous == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceContinuous / 100d)
                        {
                            // The continuous phrase can only be heard inside the window or with
                            // the wake feature off. It turns a timed window into one without a
                            // limit and sets the flag, so later commands skip their closing steps.
                            // It shows no image.
                            Global.MainWindow.PlaySound(SoundType.Select, false, null, 100);
                            _instructionTime = DateTime.MaxValue;
                            this.isContinuous = true;
                        }
                        else if (Global.Configuration.IsVoiceCommandBid && Global.Configuration.VoiceCommandBid == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceBid / 100d)
                        {
                            // With the end option on and continuous mode off, the window is closed
                            // before the action and the wake image is hidden after it. Both tests
                            // read the same two values around the call. Example: with the end
                            // option on, the bid runs once and the next command needs the wake
                            // phrase again. With the end option off, the window keeps its end
                            // time.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // The lock argument is the inverse of the ignore-lock setting, so
                            // false is passed when IsVoiceCommandIgnoreLock is on. Each order
                            // command below passes the same value, while read-out and change
                            // commands take no such argument.
                            Global.MainWindow.Bid(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            // If the call above throws, this step is not reached. In that case the
                            // window has already been closed, but the wake image stays visible.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandAsk && Global.Configuration.VoiceCommandAsk == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceAsk / 100d)
                        {
                            // Same shape as the bid branch, calling Ask instead. Bid is tested
                            // first, so a phrase configured for both reaches Ask only when Bid is
                            // disabled or its confidence fails.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.Ask(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandCloseAll && Global.Configuration.VoiceCommandCloseAll == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceCloseAll / 100d)
                        {
                            // CloseAll is tested ahead of AllClose, QuickAllClose, BidCloseAll and
                            // AskCloseAll. A phrase shared with any of them goes to CloseAll while
                            // it is enabled and its confidence passes.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.CloseAll(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandDoten && Global.Configuration.VoiceCommandDoten == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceDoten / 100d)
                        {
                            // Doten is tried before QuickDoten. With a shared phrase, the quick
                            // variant runs only if Doten is disabled or its confidence fails.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.Doten(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandOmakase && Global.Configuration.VoiceCommandOmakase == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceOmakase / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Like the other order commands, this receives the inverted
                            // ignore-lock value and follows the end-option rule around the call.
                            Global.MainWindow.Omakase(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandPosition && Global.Configuration.VoiceCommandPosition == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidencePosition / 100d)
                        {
                            // Read-outs take no lock argument but follow the same end-option rule.
                            // With the end option on, asking for a read-out uses up the window
                            // just as an order does.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.YomiagePosition();
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandBalanceAndCredit && Global.Configuration.VoiceCommandBalanceAndCredit == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceBalanceAndCredit / 100d)
                        {
                            // Same closing rules as the position read-out. Each read-out has its
                            // own phrase, enable flag and confidence limit.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.YomiageBalanceAndCredit();
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandNanpin && Global.Configuration.VoiceCommandNanpin == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceNanpin / 100d)
                        {
                            // Nanpin, Tsuigeki and the combined phrase all call TsuigekiNanpin and
                            // differ only in the two flags after the lock argument. Nanpin passes
                            // true, false; Tsuigeki passes false, true; the combined phrase passes
                            // false, false. No branch passes true for both.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.TsuigekiNanpin(!Global.Configuration.IsVoiceCommandIgnoreLock, true, false);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandTsuigeki && Global.Configuration.VoiceCommandTsuigeki == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceTsuigeki / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Second flag set and first clear. The other two combinations are in
                            // the neighbouring branches.
                            Global.MainWindow.TsuigekiNanpin(!Global.Configuration.IsVoiceCommandIgnoreLock, false, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandTsuigekiNanpin && Global.Configuration.VoiceCommandTsuigekiNanpin == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceTsuigekiNanpin / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Both flags are clear for the combined phrase.
                            Global.MainWindow.TsuigekiNanpin(!Global.Configuration.IsVoiceCommandIgnoreLock, false, false);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandStraddling && Global.Configuration.VoiceCommandStraddling == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceStraddling / 100d)
                        {
                            // Straddling is tested before StraddlingClose. With one phrase shared
                            // by both, StraddlingClose runs only when Straddling is disabled or
                            // fails its confidence.
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.Straddling(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandDoubleUp && Global.Configuration.VoiceCommandDoubleUp == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceDoubleUp / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Another order command with the inverted ignore-lock value and the
                            // usual end-option handling.
                            Global.MainWindow.DoubleUp(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandAllClose && Global.Configuration.VoiceCommandAllClose == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceAllClose / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Reached only when CloseAll did not take the phrase, because CloseAll
                            // sits earlier in the chain.
                            Global.MainWindow.AllClose(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandQuickAllClose && Global.Configuration.VoiceCommandQuickAllClose == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceQuickAllClose / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // QuickAllClose comes after AllClose, so with a shared phrase it runs
                            // only if AllClose did not fire.
                            Global.MainWindow.QuickAllClose(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandQuickClose && Global.Configuration.VoiceCommandQuickClose == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceQuickClose / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // A single quick close, tried after both all-close variants.
                            Global.MainWindow.QuickClose(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandStraddlingClose && Global.Configuration.VoiceCommandStraddlingClose == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceStraddlingClose / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Reached only when Straddling did not take the phrase.
                            Global.MainWindow.StraddlingClose(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandBidCloseAll && Global.Configuration.VoiceCommandBidCloseAll == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceBidCloseAll / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Bid-side and ask-side close-all are separate phrases calling
                            // separate methods. Both come after the general close commands in the
                            // order.
                            Global.MainWindow.BidCloseAll(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandAskCloseAll && Global.Configuration.VoiceCommandAskCloseAll == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceAskCloseAll / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Tried after the bid-side close-all, so a phrase shared by the two
                            // goes to the bid side.
                            Global.MainWindow.AskCloseAll(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandQuickDoten && Global.Configuration.VoiceCommandQuickDoten == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceQuickDoten / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Reached only when Doten, earlier in the chain, did not take the
                            // phrase.
                            Global.MainWindow.QuickDoten(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandRikaku && Global.Configuration.VoiceCommandRikaku == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceRikaku / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Rikaku and Songiri are separate phrases, each passing the inverted
                            // ignore-lock value.
                            Global.MainWindow.Rikaku(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandSongiri && Global.Configuration.VoiceCommandSongiri == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceSongiri / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Songiri comes right after Rikaku, so with a shared phrase it runs
                            // only if Rikaku did not fire.
                            Global.MainWindow.Songiri(!Global.Configuration.IsVoiceCommandIgnoreLock);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandBidRate && Global.Configuration.VoiceCommandBidRate == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceBidRate / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Rate read-outs pass the side as OrderType. The rate reader switches
                            // further down use a different enum, RateReaderType.
                            Global.MainWindow.YomiageRate(OrderType.Bid);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandAskRate && Global.Configuration.VoiceCommandAskRate == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceAskRate / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Ask side of the rate read-out, tried after the bid side.
                            Global.MainWindow.YomiageRate(OrderType.Ask);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandPair && Global.Configuration.VoiceCommandPair == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidencePair / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // The pair read-out has its own phrase. The numbered pair phrases
                            // further down call ChangePair instead.
                            Global.MainWindow.YomiagePair();
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot && Global.Configuration.VoiceCommandLot == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // The plain lot phrase calls YomiageLot. The numbered Lot1 to Lot9
                            // phrases further down call ChangeLot.
                            Global.MainWindow.YomiageLot();
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandProfit && Global.Configuration.VoiceCommandProfit == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceProfit / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Profit read-out. The account-wide variant below uses a different
                            // phrase and method.
                            Global.MainWindow.YomiageProfit();
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandAccountProfit && Global.Configuration.VoiceCommandAccountProfit == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceAccountProfit / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Tried after the plain profit read-out, so with a shared phrase the
                            // plain read-out wins.
                            Global.MainWindow.YomiageAccountProfit();
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandRateReaderStart && Global.Configuration.VoiceCommandRateReaderStart == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceRateReaderStart / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Starting and ending the rate reader are separate phrases. This
                            // handler does not track whether the reader is running, so each phrase
                            // is passed straight to the main window.
                            Global.MainWindow.YomiageStart();
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandRateReaderEnd && Global.Configuration.VoiceCommandRateReaderEnd == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceRateReaderEnd / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // With the end option on, ending the rate reader also closes the
                            // window, like every other command.
                            Global.MainWindow.YomiageEnd();
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandRateReaderBid && Global.Configuration.VoiceCommandRateReaderBid == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceRateReaderBid / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Bid, Ask and Profit select the rate reader mode through
                            // RateReaderType, in that order in the chain.
                            Global.MainWindow.YomiageChange(RateReaderType.Bid);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandRateReaderAsk && Global.Configuration.VoiceCommandRateReaderAsk == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceRateReaderAsk / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Ask mode for the rate reader, tried after the bid mode.
                            Global.MainWindow.YomiageChange(RateReaderType.Ask);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandRateReaderProfit && Global.Configuration.VoiceCommandRateReaderProfit == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceRateReaderProfit / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Profit mode, the last of the rate reader switches.
                            Global.MainWindow.YomiageChange(RateReaderType.Profit);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair1 && Global.Configuration.VoiceCommandChangePair1 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair1 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Each numbered pair phrase carries its own target in
                            // VoiceCommandTargetChangePairN, and both trailing arguments are true
                            // in all nine. Slots are tried from 1 to 9, so a phrase shared by two
                            // slots selects the lower-numbered target.
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair1, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair2 && Global.Configuration.VoiceCommandChangePair2 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair2 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair2, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair3 && Global.Configuration.VoiceCommandChangePair3 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair3 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair3, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair4 && Global.Configuration.VoiceCommandChangePair4 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair4 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair4, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair5 && Global.Configuration.VoiceCommandChangePair5 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair5 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // The slots differ only in the phrase, flag, confidence limit and
                            // target they read.
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair5, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair6 && Global.Configuration.VoiceCommandChangePair6 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair6 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair6, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair7 && Global.Configuration.VoiceCommandChangePair7 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair7 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair7, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair8 && Global.Configuration.VoiceCommandChangePair8 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair8 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair8, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandChangePair9 && Global.Configuration.VoiceCommandChangePair9 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceChangePair9 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Last pair slot. A result matching none of the pair slots goes on to
                            // the lot slots.
                            Global.MainWindow.ChangePair(Global.Configuration.VoiceCommandTargetChangePair9, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot1 && Global.Configuration.VoiceCommandLot1 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot1 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Lot slots work like the pair slots: the target comes from
                            // VoiceCommandTargetLotN and both trailing arguments are true. They
                            // are tried from 1 to 9, after all pair slots. A phrase shared between
                            // a pair slot and a lot slot changes the pair.
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot1, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot2 && Global.Configuration.VoiceCommandLot2 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot2 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot2, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot3 && Global.Configuration.VoiceCommandLot3 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot3 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot3, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot4 && Global.Configuration.VoiceCommandLot4 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot4 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot4, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot5 && Global.Configuration.VoiceCommandLot5 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot5 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot5, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot6 && Global.Configuration.VoiceCommandLot6 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot6 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot6, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot7 && Global.Configuration.VoiceCommandLot7 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot7 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot7, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot8 && Global.Configuration.VoiceCommandLot8 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot8 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot8, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.IsVoiceCommandLot9 && Global.Configuration.VoiceCommandLot9 == e.Result.Text && e.Result.Confidence > Global.Configuration.VoiceCommandConfidenceLot9 / 100d)
                        {
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                _instructionTime = DateTime.MinValue;
                            }
                            // Last built-in branch. Anything not matched by this point is tried
                            // against the custom list.
                            Global.MainWindow.ChangeLot(Global.Configuration.VoiceCommandTargetLot9, true, true);
                            if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false)
                            {
                                HiddenImage();
                            }
                        }
                        else if (Global.Configuration.VoiceCommandTalkList != null)
                        {
                            // Custom items are tried only when no built-in branch fired, so a
                            // custom item cannot override an enabled built-in command with the
                            // same phrase and enough confidence. Each item has its own limit,
                            // tested strictly: a limit of 60 with a confidence of 0.60 fails. Only
                            // the earliest matching item in list order acts.
                            foreach (VoiceCommandTalkItem item in Global.Configuration.VoiceCommandTalkList.FindAll(p => p.Enabled && p.Command == e.Result.Text && e.Result.Confidence > p.Confidence / 100d))
                            {
                                // An item marked continuous keeps the window open for itself, even
                                // when the global flag is off. It does not set that flag, so the
                                // next built-in command still closes the window under the end
                                // option.
                                if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false && item.IsContinuous == false)
                                {
                                    _instructionTime = DateTime.MinValue;
                                }
                                if (item.IsSound)
                                {
                                    // Sound path and volume come from the item. The flag is passed
                                    // along too and is always true at this point.
                                    Global.MainWindow.PlaySound(SoundType.Custom, item.IsSound, item.SoundPath, item.SelectSoundVolume);
                                }
                                if (item.IsImage)
                                {
                                    // The item's image goes through SetOrderImage with its own
                                    // opacity and seconds. HiddenImage below hides only the wake
                                    // image.
                                    Global.MainWindow.SetOrderImage(OrderImageType.Custom, item.IsImage, item.ImagePath, item.ImageOpacity, item.ImageSeconds);
                                }
                                if (Global.Configuration.IsVoiceCommandCallEnd && this.isContinuous == false && item.IsContinuous == false)
                                {
                                    // Same condition as the window close above, so a continuous
                                    // item leaves the wake image shown.
                                    HiddenImage();
                                }
                                // Ends the loop after the first matching item, so at most one
                                // custom item acts per result.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets Hidden rather than Collapsed, so the image keeps its layout space. _nowImage keeps
        /// its value, but the next wake phrase ignores it because the image is no longer visible.
        /// </summary>
        private void HiddenImage()
        {
            Global.MainWindow.VoiceImage.Visibility = Visibility.Hidden;
        }
    }
}
