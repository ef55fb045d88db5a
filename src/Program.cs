/*
 * Asks for a fixed phrase, then shifts each lowercase letter of a second line four places forward
 * with wraparound and compares the result to a fixed string, printing a reply only on a match.
 */
using System;

namespace reesee
{
    class Program
    {
        static void Main(string[] args)
        {
            string alfa = "abcdefghijklmnopqrstuvwxyz";
            Console.Write("What do you want: ");
            // Any other reply, including end of input, takes the else branch.
            if (Console.ReadLine() == "flags flags many flags")
            {
                Console.WriteLine("Ok so give it to me:");
                string Input = Console.ReadLine();
                char[] shifted = new char[Input.Length];
                for (int i = 0; i < Input.Length; i++)
                {
                    if (alfa.IndexOf(Input[i], 0) > -1)
                    {
                        // Only lowercase letters get here; for example 'y' at index 24 becomes
                        // index (24 + 4) % 26 = 2, which is 'c'.
                        shifted[i] = alfa[(alfa.IndexOf(Input[i]) + 4) % alfa.Length];
                    }
                    else
                    {
                        // Uppercase letters, digits and punctuation pass through unchanged.
                        shifted[i] = Input[i];
                    }
                }
                if (string.Equals(new string(shifted), "jpek{mxw_nywx_srpc_iewmiwx_xewo}"))
                {
                    Console.WriteLine();
                    Console.WriteLine("REALLY?");
                }
                Console.ReadKey(true);
            }
            else
            {
                Console.WriteLine("Not gonna give you");
                Console.WriteLine("PON?");
                Console.ReadKey(true);
                Console.WriteLine("Okey");
                Console.WriteLine("flag{flag}");
                Console.ReadKey(true);
            }
        }
    }
}
