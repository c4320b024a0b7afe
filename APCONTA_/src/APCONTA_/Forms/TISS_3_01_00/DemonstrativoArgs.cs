/*
 * Event arguments carrying a success flag and an exception, settable only within this assembly.
 */
using System;

namespace APCONTA_.Forms.TISS_3_01_00
{
	public class DemonstrativoArgs : EventArgs
	{
		public bool Sucesso { get; internal set; }
		public Exception exception { get; internal set; }
	}
}
