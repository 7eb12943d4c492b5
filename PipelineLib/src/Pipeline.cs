/*
 * Runs a graph of Task objects on a SmartThreadPool work-items group, starting a task only once
 * all its sources have finished. startTask either queues a task whose sources are done, or marks
 * it Waiting and pulls its unfinished sources into the task list. Each queued item runs elaborate,
 * which merges global inputs with source outputs and calls Task.Elaborate, and then
 * onElaborationEnd, which frees waiting dependents and starts what became ready. Shared state
 * changes under a lock on the Pipeline instance, while Task.Elaborate runs outside it. A failed
 * task cancels the group and halts further scheduling.
 */
using Amib.Threading;
using System;
using System.Collections.Generic;

using System.Threading;


namespace PipelineLib
{
    public class Pipeline
    {
       // This workItemsGroup will be used to execute a group of WorkItems in a pool
       public IWorkItemsGroup pipeline;

        /// <summary>
        /// Holds the tasks passed to AddTask plus the sources that startTask pulls in;
        /// AddTask_inner skips a task already in the list.
        /// </summary>
        public List<Task> tasks = new List<Task>();

        /// <summary>
        /// Every task gets these in its input, but a source output bound to the same name replaces
        /// the global value.
        /// </summary>
        private Dictionary<String, Object> globalInput = new Dictionary<string, Object>();

        /// <summary>
        /// Once set by a failure, later completions schedule nothing more.
        /// </summary>
        public bool inException = false;
        public LOGLEVEL LogLevel = LOGLEVEL.INFO;
        
        public Pipeline(SmartThreadPool smartThreadPool, int maxConcurrency)
        {
            pipeline = smartThreadPool.CreateWorkItemsGroup(maxConcurrency);
        }

        /// <summary>
        /// The link is kept on both sides: dest reads source's output under inputName, and source
        /// lists dest so that its completion can release it. Neither task is added to the task list
        /// here.
        /// </summary>
        public void addDependency(String inputName, Task source, Task dest)
        {
            // If Dictionary.Add throws on a repeated inputName for this dest, destinations is left
            // unchanged.
            dest.taskData.sources.Add(inputName, source);
            source.taskData.destinations.Add(dest);
        }

        public void AddTask(Task t)
        {
            lock (this)
            {
                AddTask_inner(t);
            }
        }

        public void AddGlobalInput(String inputName, Object input)
        {
            lock (this)
            {
                globalInput.Add(inputName, input);
            }
        }

        /// <summary>
        /// Example: C depends on B, B depends on A, and only C was added. C goes Waiting and adds
        /// B; startReadyTasks sets B Waiting, adds A and queues it. A's completion releases B, and
        /// B's completion releases C.
        /// </summary>
        public void execute()
        {
            List<Task> tasksList;

            lock (this)
            {
                // A copy is needed because startTask can append sources to tasks during the loop.
                tasksList = new List<Task>(tasks);


                foreach (Task t in tasksList)
                {
                    startTask(t);
                }

                startPendingTasks(null);


                startReadyTasks();




            }
            // WaitForIdle is a way to wait for the work items group to be idle meaning
            // that it has finished executing all the work items
            // that were queued to it. This wait is out side the lock
            // in order to let other thread to enter to the pool.
            // A wait ends after at most 30 seconds, so it is repeated until the group is idle.
            while (!pipeline.WaitForIdle(30 * 1000))
            {
            }

            

        }


        /// <summary>
        /// Work-item body, run on a pool thread, with the Task queued by startTask as its state.
        /// Input is built under the lock and Elaborate runs unlocked; the final status is set
        /// before onElaborationEnd reads it.
        /// </summary>
        public Object elaborate(Object state)
        {
            Task t = (Task)state;

            Dictionary<String, Object> input = new Dictionary<String, Object>();

            String logStr;

            

            lock (this)
            {
                startTask(t);

                //aggiungo inizialmente input globali


                foreach (String kg in globalInput.Keys)
                {
                    input.Add(kg, globalInput[kg]);
                }

                




                foreach (String kt in t.taskData.sources.Keys)
                {
                    // Dictionary.Add would throw on an existing key, so a same-named global is
                    // removed first. For example, global x=1 and a source bound to x with output 5
                    // give x=5.
                    if (input.ContainsKey(kt))
                        input.Remove(kt);
                    input.Add(kt, t.taskData.sources[kt].taskData.output);
                }
            }

            try
            {
                logStr = Thread.CurrentThread.Name + " ELABORA ---------- " + t.taskData.name + ", ";
                foreach (String kt in input.Keys)
                    logStr += " " + kt + "=" + input[kt];
                info(logStr);
                t.taskData.output = t.Elaborate(input);
                info(Thread.CurrentThread.Name + " FINE ELABORA - " + t.taskData.name);
            }
            catch (Exception ex)
            {
                // The exception is stored rather than rethrown, so the status update below still
                // runs and the failure reaches onElaborationEnd as the Exception state.
                t.taskData.innerException = ex;
            }

            lock (this)
            {
                if (t.taskData.innerException == null)
                    endElaboration(t);
                else
                    endWithException(t);

                return null;
            }
               

        }
        public void onElaborationEnd(IWorkItemResult wir)
        {
            Task task;

            lock (this)
            {
                if (!inException)
                {
                    task = (Task)wir.State;
                    // The first failure cancels the group's work items and sets inException.
                    if (isException(task))
                    {
                        pipeline.Cancel();
                        inException = true;
                        return;
                    }


                    if (isElaborated(task))
                    {
                        if (LogLevel == LOGLEVEL.DEBUG)
                            debug( "       fine " + task.taskData.name);

                        startPendingTasks(task);               
                        startReadyTasks();
                    }
                }
            }
        }
        /// <summary>
        /// A null task checks every task, otherwise only the given task's destinations. Tasks that
        /// are not Waiting are skipped.
        /// </summary>
        private void startPendingTasks(Task task)
        {

            List<Task> t = tasks;

            
            if (task != null)
                t = task.taskData.destinations;

            foreach (Task d in t)
            {
                if (isWaiting(d))
                {
                    int count = 0;

                    String logstr = "";

                    foreach (Task st in d.taskData.sources.Values)
                    {
                        if (!isElaborated(st))
                        {
                            count++;
                            logstr += "," + st.taskData.name;
                        }
                    }
                    if (count == 0)
                    {
                        endWaiting(d);
                        
                    }
                    if (LogLevel == LOGLEVEL.DEBUG)
                        debug("       destinatario " + d.taskData.name + " waiting for ="+ count + ":"+ logstr);
                }              
            }
            
        }
        private void startReadyTasks()
        {
            Boolean somethingStarted = true;
            while (somethingStarted)
            {
                somethingStarted = false;

                List<Task> tCopy = new List<Task>(this.tasks);
                foreach (Task t in tCopy)
                {
                    if (isReady(t))
                    {
                        somethingStarted = startTask(t) || somethingStarted;
                    }
                }
            }
        }
        private Boolean startTask(Task t)
        {
            if (!isReady(t))
                return false;

            Boolean somethingStarted = false;

           
            Boolean allSourceElaborated = true;
            foreach (Task st in t.taskData.sources.Values)
            {
                if (!isElaborated(st))
                {
                    allSourceElaborated = false;
                    somethingStarted = AddTask_inner(st) || somethingStarted;
                }
            }
         
            if (allSourceElaborated)
            {

                if (t.taskData.sources.Count > 0)
                {
                    if (LogLevel == LOGLEVEL.DEBUG)
                        debug(Thread.CurrentThread.Name + " - termina attesa del task " + t.taskData.name);
                }
            else
                {
                    if (LogLevel == LOGLEVEL.DEBUG)
                        debug(Thread.CurrentThread.Name + " - nuovo task richiesto " + t.taskData.name);
                }


                    startElaboration(t);
                

                pipeline.QueueWorkItem(elaborate, t, onElaborationEnd);
            }
            else
            {
                if (isReady(t))
                {
                    if (LogLevel == LOGLEVEL.DEBUG)
                        debug(Thread.CurrentThread.Name + " - metti in attesa il task " + t.taskData.name);
                    startWaiting(t);
                }
            }

            return somethingStarted;
                     
        }
        
        /// <summary>
        /// Only a task not yet in the list is added and bound to this pipeline, and true is
        /// returned just in that case.
        /// </summary>
        private Boolean AddTask_inner(Task t)
        {
            if (!tasks.Contains(t))
            {
                
                t.taskData.group = this;
                tasks.Add(t);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Each transition below changes status only from one expected state; in any other state
        /// the call does nothing.
        /// </summary>
        private void startElaboration(Task t)
        {
            if (t.taskData.status == PipelineContext.ToDo)
                        t.taskData.status = PipelineContext.Elaborating;
        }
        private void endElaboration(Task t)
        {
            if (t.taskData.status == PipelineContext.Elaborating)
                t.taskData.status = PipelineContext.Elaborated;
        }
        private void endWithException(Task t)
        {
            if (t.taskData.status == PipelineContext.Elaborating)
                t.taskData.status = PipelineContext.Exception;
        }
        private void startWaiting(Task t)
        {
            if (t.taskData.status == PipelineContext.ToDo)
                t.taskData.status = PipelineContext.Waiting;
        }
        private void endWaiting(Task t)
        {
            if (t.taskData.status == PipelineContext.Waiting)
                t.taskData.status = PipelineContext.ToDo;
        }
        private Boolean isElaborating(Task t)
        {
            return (t.taskData.status == PipelineContext.Elaborating);
        }
        
        private Boolean isElaborated(Task t)
        {
            // A failed task counts as finished, so it does not hold back its dependents' wait.
            return (t.taskData.status == PipelineContext.Elaborated || t.taskData.status == PipelineContext.Exception);

        }

        private Boolean isWaiting(Task t)
        {
            return (t.taskData.status == PipelineContext.Waiting);
        }
        private Boolean isReady(Task t)
        {
            return (t.taskData.status == PipelineContext.ToDo);
        }
        private Boolean isException(Task t)
        {
            return (t.taskData.status == PipelineContext.Exception);
        }

        /// <summary>
        /// Callers test LogLevel before calling so that the log string is not built when it would
        /// not be printed.
        /// </summary>
        private  void debug(String logstr)
        {
            if (LogLevel == LOGLEVEL.DEBUG)
                Console.WriteLine(logstr);
        }
        private  void info(String logstr)
        {
            if (LogLevel == LOGLEVEL.INFO || LogLevel == LOGLEVEL.DEBUG)
                Console.WriteLine(logstr);
        }
    }
}
