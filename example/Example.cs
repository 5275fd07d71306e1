/*
 * Sets a title and id on a Get, prints them and its public key, then shows the trial state.
 */
#:project ../src/Properties.csproj
using System;

namespace Example {
    class Program
    {
        static void Main()
        {
            Properties.Get get = new Properties.Get();
            get.App_title = "Solver";
            get.App_id = 7;
            Console.WriteLine(get.Title() + " " + get.ID());
            Console.WriteLine(get.RSAPublicKey());
            Console.WriteLine(get.trailActivated());
            // The second print shows the state after activation.
            get.activateTrial();
            Console.WriteLine(get.trailActivated());
        }
    }
}
