using System;
using TestParam;

namespace TestParamExample
{
    class Example
    {
        static void Main()
        {
            int[] recSize = new int[1];
            double[] buf = new double[10];
            short ret = new TestParamClass().TestParam(0, 0, recSize, buf);
            Console.WriteLine("Returned: " + ret);
            Console.WriteLine("recSize[0]: " + recSize[0]);
            Console.WriteLine("buf: " + string.Join(" ", buf));
        }
    }
}
