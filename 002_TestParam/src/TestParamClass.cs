namespace TestParam
{
	public class TestParamClass
	{
		public TestParamClass()
		{
		}

        /// <param name="ch">Chanel number由0起始</param>
        public short TestParam(short ch, int blockNumber, int[] recSize, double[] buf)
        {
            //利用 recSize及 buf 陣列裝召回的資料以順利回傳

            recSize[0] = 5;
            int i;
            // The caller's buf needs at least ten elements, or this throws
            // IndexOutOfRangeException.
            for (i=0; i<10; i=i+1)
            {
                buf[i] = i / 10.0;  //buf 由 0~9 依序給0, 0.1, 0.2, ... 0.9
            }
            return 3;
        }

	}
}
