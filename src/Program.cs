/*
 * Greets a console user by voice, then walks them through a number trick that always ends at 3.
 * Main first calls GetNames, which reads the first and last names into static properties that
 * Main, MainMenuSelect and GuessingGame later read, so GetNames must run first. Main then speaks a
 * greeting and opens MainMenuSelect. Choosing "1" leads to GuessingGame and then Steps, and
 * control returns back up to Main's final ReadLine. Each method makes its own SpeechSynthesizer,
 * and the using declaration disposes it when that method ends.
 */
using System;
using System.Linq;
using System.Speech.Synthesis;
using System.Speech;

namespace HelloFriend
{
    class Program
    {
        # region Main Method
        static void Main(string[] args)
        {
            using SpeechSynthesizer synth = new SpeechSynthesizer();
            // Only Main's synthesizer sets its output device explicitly; the other methods keep
            // the synthesizer's default output.
            synth.SetOutputToDefaultAudioDevice();
            // Volume runs from 0 to 100 and Rate from -10 to 10, so these settings give full
            // volume at a slightly quicker than normal pace.
            synth.Volume = 100;
            synth.Rate = 1;
            synth.SelectVoiceByHints(VoiceGender.Female);
            // This runs before the greeting is built because the greeting reads
            // FirstName.firstName and LastName.lastName, which GetNames sets.
            GetNames();

            // DateTime.Now is formatted in the current culture. For "Ann" "Lee", the spoken text
            // reports 3 and 3 letters; Length counts every character, including any spaces typed.
            string greeting = "Hello " + FirstName.firstName + " " + $"{LastName.lastName} it is good to meet you. On {DateTime.Now} ";
            greeting += $"you entered your first and last name. Your first name contains ";
            greeting += $"{FirstName.firstName.Length} letters. Your last name contains ";
            greeting += $"{LastName.lastName.Length} Letters.";
            // This overwrites the value GetNames stored with the same text, minus the line breaks
            // that GetNames puts in for the console.
            Program.Str.str = greeting;

            synth.Speak(greeting);
            // The menu's bool result is not used here; the final ReadLine keeps the window open
            // until Enter is pressed.
            MainMenu.MainMenuSelect();
            Console.ReadLine();
        }
        #endregion

        #region Get Names
        // This is the get name method

        public static void GetNames()
        {
            using SpeechSynthesizer synth = new SpeechSynthesizer();
            synth.Volume = 100;
            synth.Rate = 1;
            synth.SelectVoiceByHints(VoiceGender.Female);
   
            Console.WriteLine("Please enter your First Name.");
            synth.Speak("Please enter your first name.");
            FirstName.firstName = Console.ReadLine();
            // The first name is spoken back to the user, but the last name is not.
            synth.Speak(FirstName.firstName);
            Console.WriteLine("Thank you. Please enter your Last Name.");
            synth.Speak("Thank you. Please enter your last name.");
            LastName.lastName = Console.ReadLine();

            string greeting = "Hello "  + FirstName.firstName + " " + $"{LastName.lastName} it is good to meet you. \n On {DateTime.Now} ";
            greeting += $"you entered your first and last name. \n Your first name contains ";
            greeting += $"{FirstName.firstName.Length} letters. \n Your last name containts ";
            greeting += $"{LastName.lastName.Length} letters.";
            Program.Str.str = greeting;
            // Write adds no trailing newline, so the next console output starts on the same line
            // unless it clears the screen.
            Console.Write(greeting);
        }
        #endregion

        #region Class To Get First Name
        // These are the classes for
        // FirstName, LastName, and Variabls 

        public class FirstName
        {
            /// <summary>
            /// This static property is shared program-wide and holds whatever line ReadLine
            /// returned; it is read by Main, GuessingGame and MainMenuSelect.
            /// </summary>
            public static string firstName { get; set; }

            private string[] firstNames = new string[firstName.Length];
        }
        #endregion

        #region Class To Get LAst Name
        //Variable for LastName

        public class LastName
        {
            public static string lastName { get; set; }

            private string[] lastNames = new string[lastName.Length];
        }
        #endregion

        #region Class To Get String
        // Variable for Full String

        public class Str
        {
            public static string str { get; set; }

            private string[] fullName = new string[str.Length];
        }
        #endregion

        #region Guessing Game Method
        public static void GuessingGame()
        {

            using SpeechSynthesizer synth = new SpeechSynthesizer();
            Console.Clear();
            synth.Volume = 100;
            synth.Rate = 1;
            synth.SelectVoiceByHints(VoiceGender.Male);
            // The console text and the spoken text are the same string, so the voice also reads
            // the on-screen instructions.
            Console.WriteLine(FirstName.firstName + " " + LastName.lastName + ", I am going to try and guess your number. Do you think I can do it? \n So some instructions. When you are ready to go to the next set of instructions just hit Enter. \n If I guess your number please thank the man who sent me to you.\n Now I need you to choose a number between 1 - 10. Please don't tell me, just remember the number.");
            synth.Speak(FirstName.firstName + " " + LastName.lastName + ", I am going to try and guess your number. Do you think I can do it? \n So some instructions. When you are ready to go to the next set of instructions just hit Enter. \n If I guess your number please thank the man who sent me to you.\n Now I need you to choose a number between 1 - 10. Please don't tell me, just remember the number.");
            Console.WriteLine("\nPress Enter to go to the next step.");
            // ReadKey returns on any key, not only Enter, so any key moves on to the steps.
            Console.ReadKey();
            Steps();
        }
        #endregion

        #region Steps Method
        //This is the steps method for my 5 steps

        public static void Steps()
        {
            //Variable declaration
            // Five steps are needed: four spoken operations, then the reveal.
            var numberOfSteps = 5;
            using SpeechSynthesizer synth = new SpeechSynthesizer();
            synth.Volume = 100;
            synth.Rate = 1;
            synth.SelectVoiceByHints(VoiceGender.Male);
            //For loop for my 5 steps
            for (int step = 1; step <= numberOfSteps; step++)
            {   // First if statement
                // Each pass through the loop shows one instruction, then waits for a key before it
                // clears the screen for the next one.
                if (step<1)
                {
                    Console.WriteLine("Please try again. Please press Enter to go to the next step.");
                    synth.Speak("Please try again. Please press Enter to go to the next step.");
                    Console.ReadKey();

                //Follow up if statements
                } else if (step == 1)
                {
                    Console.Clear();
                    Console.WriteLine("Now multiply that number by 2.");
                    synth.Speak("Now multiply that number by 2.");
                    Console.ReadKey();
                }
                else if (step == 2)
                {
                    Console.Clear();
                    Console.WriteLine("Now add that number by 6.");
                    synth.Speak("Now add that number by 6.");
                    Console.ReadKey();
                }
                else if (step == 3)
                {
                    Console.Clear();
                    Console.WriteLine("Now divide that number by 2.");
                    synth.Speak("Now divide that number by 2.");
                    Console.ReadKey();
                }
                else if (step == 4)
                {
                    Console.Clear();
                    // The result no longer depends on the chosen number: (2n + 6) / 2 - n = 3. For
                    // n = 7: 14, 20, 10, then 3.
                    Console.WriteLine("Now subtract your original number from that number.");
                    synth.Speak("Now subtract your original number from that number.");
                    Console.ReadKey();
                }
                else if (step == 5)
                {
                    Console.Clear();
                    Console.WriteLine("Ok so now I am going to try and guess your number. I am going to guess your number is \n\n\n3.");
                    // The voice first says a wrong guess of 5 as a joke, then gives 3, which
                    // matches the screen.
                    synth.Speak("Ok so now I am going to try and guess your number. I am going to guess your number is 5. HA HA HA HA sorry that is not your number. Your number should be printed on the screen. Which is 3.");
                    // ReadLine waits for Enter; afterwards the loop ends and control returns
                    // through GuessingGame and MainMenuSelect to Main.
                    Console.ReadLine();
                }
            }
        }
        #endregion

        #region Main Menu
        //Main Menu class

        public class  MainMenu
        {
            /// <summary>
            /// The method returns true after the game for "1" and false for "2". Any other input
            /// returns true without starting the game or asking again.
            /// </summary>
            public static bool MainMenuSelect()
            {
                Console.Clear();
                using SpeechSynthesizer synth = new SpeechSynthesizer();
                synth.Volume = 100;
                synth.Rate = 1;
                synth.SelectVoiceByHints(VoiceGender.Male);
                Console.WriteLine("Would you like to play a game?");
                synth.SelectVoiceByHints(VoiceGender.Male);
                synth.Pause();
                synth.Resume();
                synth.Speak("Would you like to play a game?");
                Console.WriteLine("1) Yes I would like to play a game.");
                Console.WriteLine("2) No, I would not like to play a game. This is creepy.");
                string input = Console.ReadLine();
                // The comparison is exact, so " 1" or "1." counts as any other input.
                if (input == "1")
                {
                    Console.WriteLine("Thank you " + FirstName.firstName + ".");
                    synth.Speak("Thank you " + FirstName.firstName + ". Let's Begin.");
                    GuessingGame();
                    return true;
                }
                else if (input == "2")
                {
                    Console.WriteLine(FirstName.firstName + " are you sure?");
                    synth.Speak(FirstName.firstName + " are you sure you don't want to play?");
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        #endregion
        }
    }
