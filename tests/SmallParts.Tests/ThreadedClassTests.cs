/*
 * Checks that __ThreadedClass runs the tasks given to setTarefas in order, passing each one its
 * own parameter array. Progress is reported through FuncaoSetProgress and FuncaoFinal is called at
 * the end. Each task's return value is kept in getTarefa(i).Resultado.
 */
using System.Collections.Generic;
using ThreadedClass;
using Xunit;

namespace SmallParts.Tests
{
    public class ThreadedClassTests
    {
        /// <summary>
        /// Local delegate types with the object-array-in, object-out shape used for the tasks and
        /// the two callbacks.
        /// </summary>
        delegate object DelegateTarefa(Tarefa tarefa, object[] parametros);
        delegate object DelegateThreadedClass(__ThreadedClass threadedClass, object[] parametros);

        [Fact]
        public void TarefasCorremEmOrdemComProgressoEFinal()
        {
            List<string> eventos = new List<string>();
            __ThreadedClass tc = new __ThreadedClass();
            tc.FuncaoSetProgress = new DelegateThreadedClass((t, p) => { eventos.Add("progresso " + p[0]); return null; });
            tc.FuncaoFinal = new DelegateThreadedClass((t, p) => { eventos.Add("final"); return null; });
            DelegateTarefa primeira = (t, p) => { eventos.Add("1:" + p[0]); tc.setProgress(50); return "r1"; };
            DelegateTarefa segunda = (t, p) => { eventos.Add("2:" + p[0]); tc.setProgress(100); return "r2"; };

            // The two arrays are matched by index: the first task gets {"a"} and the second gets
            // {"b"}.
            tc.setTarefas(new object[] { primeira, segunda }, new object[] { new object[] { "a" }, new object[] { "b" } });
            tc.executarTarefas();

            // The exact sequence shows that each task's progress callback runs before the next
            // task starts and that final comes last.
            Assert.Equal(new[] { "1:a", "progresso 50", "2:b", "progresso 100", "final" }, eventos);
            Assert.Equal("r1", tc.getTarefa(0).Resultado);
            Assert.Equal("r2", tc.getTarefa(1).Resultado);
        }
    }
}
