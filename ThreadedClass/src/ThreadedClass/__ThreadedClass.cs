/*
 * Runs a list of delegate-wrapped tasks one after another, and reports progress, completion and
 * abort through delegates the client supplies. The client fills the list with setTarefas and
 * assigns the progress, final and abort delegates. It can then set NumeroDeIteracoes and calls
 * executarTarefas, which starts task 1. Each call to tarefaFinalizada advances the 1-based
 * current-task counter and starts the next task, or invokes FuncaoFinal once the list is exhausted
 * or ContinuarTrabalho is false. The task counters, the busy flag and the progress fields are
 * shared state read and written without locking.
 */
using System;
using System.Threading;
using System.Collections;

namespace ThreadedClass
{
    public class __ThreadedClass
    {
        private ArrayList       _listaTarefas;
        private System.Delegate _setProgress;    //Funcao que atua na ProgressBar - colocada do lado do cliente
        private System.Delegate _funcaoFinal;    //Funcao que atua na acaoFinal - colocada do lado do cliente
        private System.Delegate _funcaoAbort;    //Funcao que atua no abortamento da Thread - colocada do lado do cliente
        private double _stepCount;
        /// <summary>
        /// 1-based: task N lives at list index N-1, which is how TarefaAtual and executarTarefa
        /// read it.
        /// </summary>
        private int _numTarefaAtual;             //Numero da tarefa a ser executada.
        /// <summary>
        /// Used as a 0-based list index. After advancing it equals _numTarefaAtual, so it points
        /// one slot past the current task, at the following one.
        /// </summary>
        private int _numTarefaSeguinte;
        /// <summary>
        /// 0-based index of the task before the current one: with _numTarefaAtual at 3 it is 1, and
        /// on the first task it is -1.
        /// </summary>
        private int _numTarefaAnterior;
        private bool _continue;                  //Variavel que indica se deve continuar a operaçao
        /// <summary>
        /// True from the moment executarTarefa starts a task until tarefaFinalizada runs.
        /// </summary>
        internal bool _busy;
        private Thread _parentThread;            //Thread parent
        private bool _isAborting;
        private double       _stepProgressBar;   //Variavel que serve para implementar Step de incremento na ProgressBar
        private double       _actualStep;        //Variavel que serve para implementar Step de incremento na ProgressBar
        private int          _actualProgress;    //Variavel que serve para implementar Step de incremento na ProgressBar
        /// <summary>
        /// Threshold computed by calcularStepProgressBar; setProgress(-1) raises the percentage
        /// when _actualStep reaches exactly this value.
        /// </summary>
        private double _mainStep;                //Variavel que serve para implementar Step de incremento na ProgressBar

        public __ThreadedClass()
        {
            _listaTarefas        = new ArrayList();
            _stepCount           = 0;
            _stepProgressBar     = 0;
            _actualStep          = 0;
            _actualProgress      = 0;
            _mainStep            = 0;

            _continue            = true;
            // Start at task 1 with no previous task; executarTarefas sets these again before each
            // run.
            _numTarefaAtual      = 1;
            _numTarefaAnterior   = -1;
            _numTarefaSeguinte   = 1;
        }

        ~__ThreadedClass()
        {
        }


        #region PROPRIEDADES =======================================================

        public System.Collections.ArrayList ListaTarefas
        {
            get { return _listaTarefas; }
        }

        public Delegate FuncaoSetProgress
        {
            get { return _setProgress; }
            set { _setProgress = value; }
        }

        public Delegate FuncaoFinal
        {
            get { return _funcaoFinal; }
            set { _funcaoFinal = value; }
        }

        public Delegate FuncaoFimThread
        {
            get { return _funcaoAbort; }
            set { _funcaoAbort = value; }
        }

        public double NumeroDeIteracoes
        {
            get { return _stepCount; }
            // Setting the iteration count recomputes the step sizes, so it must be set again after
            // resetValores has zeroed them.
            set { _stepCount = value; calcularStepProgressBar(); }
        }

        public Tarefa TarefaAtual
        {
            get 
            {
                try
                {
                    return (Tarefa)_listaTarefas[_numTarefaAtual-1];
                }
                catch (Exception exc)
                {
                    throw exc;
                }            
            }
        }

        public Tarefa TarefaSeguinte
        {
            get
            {
                try
                {
                    // With _numTarefaSeguinte at 3 this returns list item 3, the fourth task; past
                    // the last task the ArrayList throws ArgumentOutOfRangeException.
                    return (Tarefa)_listaTarefas[_numTarefaSeguinte];
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
        }

        public Tarefa TarefaAnterior
        {
            get
            {
                try
                {
                    // While on the first task the index is -1, so the ArrayList throws.
                    return (Tarefa)_listaTarefas[_numTarefaAnterior];
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
        }

        public bool ContinuarTrabalho
        {
            get { return _continue; }
            set { _continue = value; }
        }

        public bool Busy
        {
            get { return _busy; }

        }

        public Thread ParentThread
        {
            get { return _parentThread; }
            set { _parentThread = value;}
        }

        public bool IsAborting
        {
            get { return _isAborting; }
        }

        public int ActualProgress
        {
            get { return _actualProgress; }
        }
        #endregion

        /// <summary>
        /// Aborting the current thread raises ThreadAbortException at once in that same thread. The
        /// catch cancels the abort with ResetAbort so the thread keeps running, then calls the
        /// client's abort delegate with (this, null). The _isAborting flag makes a repeat call
        /// during this sequence do nothing.
        /// </summary>
        public void finalizarThread()
        {
            //Mata a Thread
            try
            {
                if (_isAborting == false)
                {
                    _isAborting = true;
                    System.Threading.Thread.CurrentThread.Abort();
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
                _funcaoAbort.DynamicInvoke(new object[] { this, null });
                _isAborting = false;
            }
        }

        #region METODOS INTERNOS =======================================================

        /// <summary>
        /// _stepProgressBar is the percentage points per iteration, and the loop sums it until the
        /// sum reaches one step below 1. With 400 iterations the step is 0.25 and the sum goes
        /// 0.25, 0.5, 0.75, stopping at 0.75. With 50 iterations the step is 2, the loop never runs
        /// and _mainStep is 2. With zero iterations the double division gives Infinity.
        /// </summary>
        internal void calcularStepProgressBar()
        {
            //Calcula esquema de caminho a descer.
            double aux = 0;

            _stepProgressBar = 100 / _stepCount;
            aux += _stepProgressBar;
            while (aux < (1 - _stepProgressBar))
            {
                aux += _stepProgressBar;
            }

            _mainStep = aux;
        }

        /// <summary>
        /// _stepCount is left as it was. With _mainStep and _stepProgressBar at 0, setProgress(-1)
        /// would raise the percentage on every call until NumeroDeIteracoes is set again.
        /// </summary>
        public void resetValores()
        {
            _actualStep = 0;
            _actualProgress = 0;
            _mainStep = 0;
            _stepProgressBar = 0;

        }

        /// <summary>
        /// An explicit number only moves the current task, for a repeat, and leaves
        /// _numTarefaSeguinte unchanged. -1 advances by one and lines the next index up with it.
        /// The previous index is current minus 2, so current 1 also yields -1.
        /// </summary>
        internal void setOrdemNumeroTarefas(int NumTarefaAtual)
        {
            try
            {
                if (NumTarefaAtual != -1)   //Valor por default -1. Caso seja algum outro é ordem para setar só numTarefaAtual e quem chama é um "repetir"
                {
                    _numTarefaAtual = NumTarefaAtual;
                }
                else
                {
                    _numTarefaAtual++;
                    _numTarefaSeguinte = _numTarefaAtual;
                }

                if (_numTarefaAtual == 0)
                {
                    _numTarefaAnterior = -1;
                }
                else
                {
                    _numTarefaAnterior = _numTarefaAtual-2;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }
        #endregion

        #region METODOS PUBLICOS =======================================================

        /// <summary>
        /// Advances only while ContinuarTrabalho is true and the current number is below the list
        /// count. With 3 tasks, finishing task 3 falls through to FuncaoFinal. The next task is
        /// started from within this call.
        /// </summary>
        public bool tarefaFinalizada()   //Metodo disparado quando uma tarefa termina
        {
            bool result;

            try
            {
                // Cleared before the next task is chosen; executarTarefa sets it again if another
                // task starts.
                _busy = false;
                
                if ((_continue) && (_numTarefaAtual < _listaTarefas.Count))
                {
                    setOrdemNumeroTarefas(-1);
                    executarTarefa(_numTarefaAtual);   // NumTarefaAtual
                }
                else
                    _funcaoFinal.DynamicInvoke(new object[] { this, null });
                result = (true);
            }
            catch (ThreadAbortException)
            {
                // An abort raised while the next task or the final delegate runs is counted as a
                // finished step.
                result = (true);
            }
            return result;

        }

        /// <summary>
        /// NumeroTarefa is 1-based here, unlike in getTarefa(int) and setResultadoTarefa.
        /// </summary>
        public void executarTarefa(int NumeroTarefa)
        {
            try
            {
                _busy = true;
                ((Tarefa)_listaTarefas[NumeroTarefa-1]).executarTarefa();
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }

        public void executarTarefas()
        {
            try
            {
                // Reset the counters so a run always starts from task 1, wherever an earlier run
                // left them.
                setOrdemNumeroTarefas(1);
                _numTarefaSeguinte = 1;
                executarTarefa(1);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 0-based. A negative number is refused with a plain Exception, and a number past the end
        /// gets the ArrayList's ArgumentOutOfRangeException.
        /// </summary>
        public Tarefa getTarefa(int numeroTarefa)
        {
            try
            {
                if (numeroTarefa < 0)
                {
                    throw new Exception("Numero de tarefa inválido");
                }

                return ((Tarefa)_listaTarefas[numeroTarefa]);
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }

        /// <summary>
        /// Returns every task whose _nomeTarefa equals the name, in list order, or null rather than
        /// an empty array when none match.
        /// </summary>
        public Tarefa[] getTarefa(string nomeTarefa)
        {
            try
            {
                ArrayList aux = new ArrayList();
                Tarefa novaTarefa = null;

                for (int i = 0; i < _listaTarefas.Count; i++)
                {
                    novaTarefa = (Tarefa)_listaTarefas[i];
                    if (novaTarefa._nomeTarefa == nomeTarefa)
                    {
                        aux.Add(novaTarefa);
                    }
                }

                if (aux.Count == 0)
                {
                    return null;
                }

                Tarefa[] arrayLista = new Tarefa[aux.Count];
                for (int i = 0; i < aux.Count; i++)
                {
                    arrayLista[i] = (Tarefa)aux[i];
                }
                return arrayLista;
            }
            catch (Exception exc)
            {
                throw exc;
            }


        }

        /// <summary>
        /// -1 means one iteration done: _actualStep climbs by _stepProgressBar, and when it exactly
        /// equals _mainStep the percentage goes up by one (capped at 100) and the climb restarts.
        /// Both sums are built from the same additions, which lets the exact comparison match. With
        /// step 0.25 and _mainStep 0.75, the 4th call raises the percentage to 1, and every 3rd
        /// call after that raises it again. Any other value is taken as the percentage itself.
        /// </summary>
        public void setProgress(int progress)
        {
            try
            {
                if (progress == -1)
                {
                    //Utiliza esquema de percentagem e usa o main step para saber quando é o ponto fixo.
                    //Quando chega no ponto fixo, incrementa o progress e começa so o processo novamente.
                    if (_actualStep == _mainStep)
                    {
                        if (_actualProgress < 100)
                        {
                            // The client delegate receives two arguments: this, and an object
                            // array holding the new percentage.
                            _actualProgress++;

                            //Envia resultados atraves de funçao passada pelo nosso cliente.
                            _setProgress.DynamicInvoke(this, new object[] { _actualProgress }); //delegate de volta para funçao queira progressBar.
                        }

                        _actualStep = 0;
                    }

                    _actualStep = _actualStep + _stepProgressBar;
                }
                else
                {
                    _actualProgress = progress;

                    //Envia resultados atraves de funçao passada pelo nosso cliente.
                    _setProgress.DynamicInvoke(this, new object[] { _actualProgress }); //delegate de volta para funçao queira progressBar.
                    // Restarting the step count keeps later -1 calls in phase with the value just
                    // set.
                    _actualStep = 0;
                }


            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// NumeroTarefa is a 0-based list index here.
        /// </summary>
        public void setResultadoTarefa(int NumeroTarefa, object objResultadoTarefa)
        {
            try
            {
                ((Tarefa)_listaTarefas[NumeroTarefa])._resultado = objResultadoTarefa;
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }

        /// <summary>
        /// Replaces the whole list. Each delegate is wrapped in a Tarefa built with its 0-based
        /// position i, no parameters and this as owner. A null array throws before the old list is
        /// touched, but an element that is not a Delegate throws mid-loop and leaves a partial
        /// list.
        /// </summary>
        public void setTarefas(object[] listaTarefas)
        {

            try
            {
                if (listaTarefas == null)
                {
                    throw new Exception("Não pode ser parámetro nulo");
                }

                if (_listaTarefas.Count != 0)
                {
                    _listaTarefas.Clear();
                }

                for (int i = 0; i < listaTarefas.Length; i++)
                {
                    Tarefa aux = new Tarefa(i, null, (Delegate)listaTarefas[i], this);
                    _listaTarefas.Add(aux);
                }

            }
            catch (Exception exc)
            {
                throw exc;
            }

        }

        /// <summary>
        /// Works like the one-argument form, but entry i of listaParametros must be an object array
        /// for task i. A parameter list shorter than the task list throws once it runs out, after
        /// the old tasks have already been cleared.
        /// </summary>
        public void setTarefas(object[] listaTarefas, object[] listaParametros)
        {
            try
            {
                if ((listaTarefas == null) || (listaParametros == null))
                {
                    throw new Exception("Não pode ter parámetros nulos");
                }

                if (_listaTarefas.Count != 0)
                {
                    _listaTarefas.Clear();
                }

                for (int i = 0; i < listaTarefas.Length; i++)
                {
                    Tarefa aux = new Tarefa(i, (object[])listaParametros[i], (Delegate)listaTarefas[i], this);
                    _listaTarefas.Add(aux);
                }


            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        #endregion
    }
}
