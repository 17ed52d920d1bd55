/*
 * Builds and initializes a person, prints its property listing, cleans it up, then prints its name
 * through accepts.
 */
using System;

namespace AbstractBase
{

    internal class Program
    {
        private static void Main(string[] args)
        {
            var person1 = new CSharpTestbed.person();
            person1.Initialize();
            Console.WriteLine(person1.ToString());
            person1.CleanUp();

            var acceptor = new accepts();
            Console.WriteLine(acceptor.AcceptsTypes(person1));

            // Keeps the console open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
