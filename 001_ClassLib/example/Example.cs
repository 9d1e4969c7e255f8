using System;
using ClassLib;

namespace ClassLibExample
{
    class Example
    {
        static void Main(string[] args)
        {
            Human[] people = new Human[args.Length];
            for (int i = 0; i < args.Length; i++)
                people[i] = new Human(int.Parse(args[i]));
            Console.WriteLine("Total age: " + new Human(0).CalculateTotalAge(people));
        }
    }
}
