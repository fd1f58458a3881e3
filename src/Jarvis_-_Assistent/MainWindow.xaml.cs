/*
 * Runs a German-language voice assistant in a WPF window. Once the window has loaded, a speech
 * recognizer limited to a fixed list of phrases listens continuously on the default microphone.
 * Each recognized phrase is matched exactly in a switch, which may start an external program or
 * end the process, and usually sets a reply that the shared synthesizer speaks asynchronously.
 * Recognition, the event handler and the voice are all set up in the load handler, so nothing is
 * heard or spoken before it runs.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Speech.Synthesis;
using System.Speech.Recognition;

namespace Jarvis___Assistent
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        SpeechRecognitionEngine recognizer = new SpeechRecognitionEngine();
        SpeechSynthesizer synthesizer = new SpeechSynthesizer();
        /// <summary>
        /// The grammar accepts only these exact phrases, and each one needs a matching case label
        /// below; a phrase added here without a case is recognized but gets no reply.
        /// </summary>
        string[] commands = new string[] { "Siri", "starte cmd", "starte discord", "starte edge", "Siri, wer hat dich entwickelt", "Siri, beende dich" };

        public MainWindow()
        {
            InitializeComponent();
        }
        private void Recognizer_SpeechRecognized(object sender, SpeechRecognizedEventArgs e)
        {
            string command = e.Result.Text;
            string message = "";

            // The grammar allows only the phrases in commands, so the text always equals one of
            // them.
            switch (command)
            {
                case "Siri":
                    message = ("Ich höre");
                    break;

                //commands
                case "starte cmd":
                    message = ("Ok " + Environment.UserName + ", cmd wird gestartet.");
                    Process.Start("cmd.exe");
                    break;

                case "starte discord":
                    message = ("Ok " + Environment.UserName + ", discord wird gestartet.");
                    // The path is built from the current user name, so it points into that user's
                    // own profile folder.
                    Process.Start("C:\\Users\\"+ Environment.UserName + "\\AppData\\Local\\Discord\\Update.exe");
                    break;

                case "starte edge":
                    message = ("Ok " + Environment.UserName + ", edge wird gestartet.");
                    Process.Start("MicrosoftEdge.exe");
                    break;

                //infos
                case "Siri, beende dich":
                    // The process ends at once, so no reply is spoken for this phrase.
                    Process.GetCurrentProcess().Kill();
                    break;

                case "Siri, wer hat dich entwickelt":
                    message = "Ok,,, Der Sprachassistent, Siri wurde von ValdeNor am 23.1.2022 programmiert." +
                        ",Es war ein auftrag von RaldeVan ihn zu programmieren.," +
                        "Daher gehen alle Credits an ValdeNor." +
                        ",Er ist ein ehrenmann.";
                    break;
            }

            // An empty message means the phrase has nothing to say.
            if(message != "")
            {
                synthesizer.SpeakAsync(message);
            }
        }

        private void prg_loaded(object sender, RoutedEventArgs e)
        {
            Choices commandList = new Choices();
            commandList.Add(commands);

            GrammarBuilder gBuilder = new GrammarBuilder();
            gBuilder.Append(commandList);

            Grammar g = new Grammar(gBuilder);

            // The grammar and the audio input must be set before RecognizeAsync starts. Multiple
            // mode keeps listening after each result instead of stopping after the first.
            recognizer.LoadGrammar(g);
            recognizer.SetInputToDefaultAudioDevice();

            recognizer.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(Recognizer_SpeechRecognized);

            recognizer.RecognizeAsync(RecognizeMode.Multiple);

            // The voice is chosen before the greeting so the greeting uses it.
            synthesizer.SelectVoiceByHints(VoiceGender.Male, VoiceAge.Senior);

            willkommen();
        }

        private void willkommen()
        {
            string welcome = "Hallo " + Environment.UserName + ", ich bin dein persönlicher sprachassistent.";

            synthesizer.SpeakAsync(welcome);
        }
    }
}
