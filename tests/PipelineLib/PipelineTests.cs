/*
 * Tests the task pipeline on a thread pool. Each test builds a pipeline through Nuova and adds
 * Passo tasks whose work is a lambda. It links them with addDependency, so a source's output
 * reaches its dependant under a named input. It then calls execute, shuts the pool down and checks
 * outputs, run counts and the pipeline's exception flag. Global inputs from AddGlobalInput reach
 * every task's input dictionary, and a dependency input with the same key replaces the global one
 * for that task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Amib.Threading;
using PipelineLib;
using Xunit;

namespace BackEnd.Tests.PipelineLib
{
    public class PipelineTests
    {
        // A task whose work is given as a function; it counts its runs and the runs going on at once.
        class Passo : Task
        {
            /// <summary>
            /// Both fields are static, so they are shared by every Passo: inCorso counts Elaborate
            /// calls running right now, and massimo keeps the highest count seen until a test
            /// resets it through Massimo.
            /// </summary>
            static int inCorso, massimo;
            /// <summary>
            /// Incremented with Interlocked because pool threads call Elaborate.
            /// </summary>
            public int esecuzioni;
            readonly Func<Dictionary<string, object>, object> lavoro;

            public Passo(string name, Func<Dictionary<string, object>, object> lavoro)
            {
                // The context is named after the task, and the tests read output and
                // innerException through it.
                taskData = new PipelineContext(name, this);
                this.lavoro = lavoro;
            }

            public static int Massimo { get { return massimo; } set { massimo = value; } }

            /// <summary>
            /// The finally still lowers the running count when lavoro throws, so a failing task
            /// does not inflate the peak seen by later tasks.
            /// </summary>
            public override object Elaborate(Dictionary<string, object> input)
            {
                Interlocked.Increment(ref esecuzioni);
                int n = Interlocked.Increment(ref inCorso);
                // The lock is needed because the read, compare and write of Math.Max are not
                // atomic together.
                lock (typeof(Passo)) massimo = Math.Max(massimo, n);
                try { return lavoro(input); }
                finally { Interlocked.Decrement(ref inCorso); }
            }
        }

        /// <summary>
        /// The pool comes back through out so the caller can shut it down after execute. Logging is
        /// off unless a test sets it.
        /// </summary>
        static Pipeline Nuova(int maxConcurrency, out SmartThreadPool pool)
        {
            pool = new SmartThreadPool(4, false);
            return new Pipeline(pool, maxConcurrency) { LogLevel = LOGLEVEL.NONE };
        }

        [Fact]
        public void DependentTasksRunOnceAfterTheirSourcesWithTheirOutputsOverTheGlobalInputs()
        {
            SmartThreadPool pool;
            Pipeline p = Nuova(2, out pool);
            p.AddGlobalInput("x", 1);
            p.AddGlobalInput("y", 100);
            // Traced: a gets x=1 and gives 11. b gets x=11 from a and gives 22. c gets x=22 from b
            // plus the global y=100 and gives 122.
            Passo a = new Passo("a", i => (int)i["x"] + 10);
            Passo b = new Passo("b", i => (int)i["x"] * 2);
            Passo c = new Passo("c", i => (int)i["x"] + (int)i["y"]);
            p.addDependency("x", a, b);
            p.addDependency("x", b, c);
            // The tasks are added in reverse, so the run order must come from the dependencies,
            // not from the order of insertion.
            p.AddTask(c);
            p.AddTask(b);
            p.AddTask(a);
            p.execute();
            pool.Shutdown();

            Assert.Equal(11, a.taskData.output);
            Assert.Equal(22, b.taskData.output);
            Assert.Equal(122, c.taskData.output);
            // b is both a dependant and a source, yet it runs only once.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { a.esecuzioni, b.esecuzioni, c.esecuzioni });
        }

        [Fact]
        public void ExecuteWaitsForATaskLongerThanThirtySeconds()
        {
            SmartThreadPool pool;
            Pipeline p = Nuova(1, out pool);
            // The sleep lasts 31 seconds, so execute has to wait past thirty seconds. The output
            // is read before the pool shuts down.
            Passo a = new Passo("a", i => { Thread.Sleep(31 * 1000); return "fatto"; });
            p.AddTask(a);
            p.execute();
            object output = a.taskData.output;
            pool.Shutdown();

            Assert.Equal("fatto", output);
        }

        [Fact]
        public void ASourceNotAddedIsPulledInByItsDependant()
        {
            SmartThreadPool pool;
            Pipeline p = Nuova(2, out pool);
            Passo a = new Passo("a", i => "da a");
            Passo b = new Passo("b", i => "b con " + i["in"]);
            // Only b is added; a should reach p.tasks through the dependency.
            p.addDependency("in", a, b);
            p.AddTask(b);
            p.execute();
            pool.Shutdown();

            Assert.Contains(a, p.tasks);
            Assert.Equal("b con da a", b.taskData.output);
        }

        [Fact]
        public void IndependentTasksRunInParallelUpToMaxConcurrency()
        {
            SmartThreadPool pool;
            Pipeline p = Nuova(2, out pool);
            // The peak is static, so it is reset before counting.
            Passo.Massimo = 0;
            for (int n = 0; n < 5; n++)
                p.AddTask(new Passo("t" + n, i => { Thread.Sleep(200); return null; }));
            p.execute();
            pool.Shutdown();

            Assert.Equal(2, Passo.Massimo);
            Assert.All(p.tasks, t => Assert.Equal(1, ((Passo)t).esecuzioni));
        }

        [Fact]
        public void AFailingTaskCancelsTheTasksNotYetStarted()
        {
            SmartThreadPool pool;
            // With concurrency 1, guasto, which is added first, is expected to run alone and stop
            // the other two.
            Pipeline p = Nuova(1, out pool);
            Passo guasto = new Passo("guasto", i => { throw new InvalidOperationException("rotto"); });
            Passo dopo1 = new Passo("dopo1", i => 1);
            Passo dopo2 = new Passo("dopo2", i => 2);
            p.AddTask(guasto);
            p.AddTask(dopo1);
            p.AddTask(dopo2);
            p.execute();
            pool.Shutdown();

            Assert.True(p.inException);
            Assert.Equal("rotto", guasto.taskData.innerException.Message);
            Assert.Equal(0, dopo1.esecuzioni + dopo2.esecuzioni);
        }

        [Fact]
        public void ATaskWaitingOnAFailedSourceNeverRuns()
        {
            SmartThreadPool pool;
            Pipeline p = Nuova(2, out pool);
            Passo guasto = new Passo("guasto", i => { throw new InvalidOperationException("rotto"); });
            Passo dipendente = new Passo("dipendente", i => 1);
            // Only the dependant is added; its failing source is pulled in through the dependency.
            p.addDependency("in", guasto, dipendente);
            p.AddTask(dipendente);
            p.execute();
            pool.Shutdown();

            Assert.True(p.inException);
            Assert.Equal(0, dipendente.esecuzioni);
            Assert.Null(dipendente.taskData.output);
        }

        [Theory]
        [InlineData(LOGLEVEL.NONE, false, false)]
        [InlineData(LOGLEVEL.INFO, true, false)]
        [InlineData(LOGLEVEL.DEBUG, true, true)]
        public void TheLogLevelChoosesWhatIsPrinted(LOGLEVEL livello, bool info, bool debug)
        {
            // The name includes the level, so each case looks for its own lines.
            string nome = "log" + livello;
            SmartThreadPool pool;
            Pipeline p = Nuova(1, out pool);
            p.LogLevel = livello;
            p.AddGlobalInput("g", 7);
            p.AddTask(new Passo(nome, i => null));
            // The console is swapped for a StringWriter and restored in finally, even when execute
            // throws.
            TextWriter console = Console.Out;
            StringWriter scritto = new StringWriter();
            Console.SetOut(scritto);
            try { p.execute(); pool.Shutdown(); }
            finally { Console.SetOut(console); }

            string testo = scritto.ToString();
            // INFO and DEBUG print the start line with the global inputs (g=7) and the end line.
            // Only DEBUG prints the new-task line, and NONE prints none of them.
            Assert.Equal(info, testo.Contains("ELABORA ---------- " + nome + ",  g=7"));
            Assert.Equal(info, testo.Contains("FINE ELABORA - " + nome));
            Assert.Equal(debug, testo.Contains("nuovo task richiesto " + nome));
        }
    }
}
