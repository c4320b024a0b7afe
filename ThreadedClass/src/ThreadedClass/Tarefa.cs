/*
 * Bundles a delegate with its parameter array, a number, a name and a free Tag so it can be run
 * later and its return value read back through Resultado. executarTarefa sets the owning
 * __ThreadedClass's _busy flag, invokes the delegate, stores what it returns, then notifies the
 * owner through tarefaFinalizada.
 */
using System;

namespace ThreadedClass
{
    public class Tarefa
    {
        internal Delegate _delegate;
        internal __ThreadedClass _ThreadedClass;
        internal object _resultado;
        internal object[] _parametros;
        internal object _tagTarefa;
        internal string _nomeTarefa;
        internal int _numeroTarefa;

        /// <summary>
        /// Leaves every field at its default, so Nome is null, Numero is 0 and executarTarefa would
        /// fail on the null delegate.
        /// </summary>
        internal Tarefa()
        {

        }

        internal Tarefa(int NumeroTarefa, object[] Parametros, Delegate DelegateTarefa, __ThreadedClass ThreadedClass)
        {
            _numeroTarefa = NumeroTarefa;
            // The name comes from the delegate's target method, so a null DelegateTarefa throws
            // here.
            _nomeTarefa = DelegateTarefa.Method.Name;
            _parametros = Parametros;
            _delegate = DelegateTarefa;
            _resultado = null;
            _ThreadedClass = ThreadedClass;
        }

        public object Resultado
        {
            get
            {
               return _resultado;
            }
        }

        public object[] Parametros
        {
            get
            {
                return _parametros;
            }
            set
            {
                _parametros = value;
            }

        }

        public object Tag
        {
            get
            {
                return _tagTarefa;
            }
            set
            {
                _tagTarefa = value;
            }
        }
        public string Nome
        {
            get
            {
                return _nomeTarefa;
            }
        }

        public int Numero
        {
            get
            {
                return _numeroTarefa;
            }

        }

        public void executarTarefa()
        {
            try
            {
                _ThreadedClass._busy = true;
                // Exactly two arguments are passed, the task itself and the whole parameter array
                // as one object, so the delegate must take (Tarefa, object[]).
                _resultado = _delegate.DynamicInvoke(new object[]{this,_parametros});
                // Runs only when the invoke succeeded; if it throws, the owner is not notified and
                // the exception is rethrown from the catch.
                _ThreadedClass.tarefaFinalizada();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
