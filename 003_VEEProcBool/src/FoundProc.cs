using System.Diagnostics;

namespace VEEProcBool
{
	/// <summary>
	/// Holds whether a process was found and the process itself.
	/// </summary>
	public class FoundProc
	{
		private bool m_bFound;
		private Process m_Proc;

		public FoundProc()
		{
			m_bFound = false;
		}

		public bool Found 
		{
			get
			{
				return m_bFound;
			}
			set
			{
				m_bFound = value;
			}
		}

		/// <summary>
		/// Found and Process are set independently; nothing keeps them consistent, so Process may
		/// be null while Found is true.
		/// </summary>
		public Process Process
		{
			get
			{
				return m_Proc;
			}
			set
			{
				m_Proc = value;
			}
		}

	}
}
