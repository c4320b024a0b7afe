/*
 * Event arguments reporting success and any exception; only this assembly sets them.
 */
using System;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public class CancelamentoArgs : EventArgs
    {
        public System.Exception exception { get; internal set; }

        public bool Sucesso { get; internal set; }
    }
}
