namespace ClassLib
{
    public class Human
    {
        /// <summary>
        /// Set only by the constructor and read through Age.
        /// </summary>
        int m_age;

        public Human(int age)
        {
            m_age = age;
        }

        public int Age
        {
            get { return m_age; }
        }

        /// <summary>
        /// Sums the ages of everyone in people, not counting this instance's own age; an empty
        /// array gives 0.
        /// </summary>
        public int CalculateTotalAge(Human[] people)
        {
            int sum = 0;
            foreach (var person in people)
            {
                sum += person.Age;
            }
            return sum;
        }
    }
}
