/*
 * Shows the pipeline library at work: two Task subclasses compute a sum and a product from named
 * inputs, and four instances are linked by dependencies. The pipeline then runs them on a
 * SmartThreadPool with four threads, and the outputs are printed.
 */
using System;
using System.Collections.Generic;
using Amib.Threading;
using PipelineLib;

namespace PipelineLib.Example
{
    // Adds the value of "incremento" to the input "base".
    class Somma : Task
    {
        /// <summary>
        /// Each task makes its own PipelineContext with its name; Main later reads taskData.name
        /// and taskData.output from it.
        /// </summary>
        public Somma(string name) { taskData = new PipelineContext(name, this); }

        public override object Elaborate(Dictionary<string, object> input)
        {
            // Both inputs must be boxed ints for the casts to work; a missing key throws
            // KeyNotFoundException.
            return (int)input["base"] + (int)input["incremento"];
        }
    }

    // Multiplies the inputs "a" and "b".
    class Prodotto : Task
    {
        public Prodotto(string name) { taskData = new PipelineContext(name, this); }

        public override object Elaborate(Dictionary<string, object> input)
        {
            return (int)input["a"] * (int)input["b"];
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            SmartThreadPool pool = new SmartThreadPool(4, false);
            Pipeline pipeline = new Pipeline(pool, 2);
            pipeline.AddGlobalInput("base", 10);
            pipeline.AddGlobalInput("incremento", 1);

            // primo = 10 + 1; secondo = primo + 1; terzo = 10 + 1 (independent of both);
            // finale = secondo * terzo.
            Somma primo = new Somma("primo");
            Somma secondo = new Somma("secondo");
            Somma terzo = new Somma("terzo");
            Prodotto finale = new Prodotto("finale");
            pipeline.addDependency("base", primo, secondo);
            pipeline.addDependency("a", secondo, finale);
            pipeline.addDependency("b", terzo, finale);

            // primo is not added: secondo pulls it in.
            pipeline.AddTask(finale);
            pipeline.AddTask(secondo);
            pipeline.AddTask(terzo);
            pipeline.execute();
            pool.Shutdown();

            // With base 10 and incremento 1 this prints primo 11, secondo 12, terzo 11 and finale
            // 132, that is 12 times 11.
            foreach (Task t in new Task[] { primo, secondo, terzo, finale })
                Console.WriteLine(t.taskData.name + " = " + t.taskData.output);
        }
    }
}
