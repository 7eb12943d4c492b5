using System;
using System.Collections.Generic;

namespace PipelineLib
{
    public class PipelineContext
    {
        internal const int ToDo = 1;
        internal const int Elaborating = 2;
        internal const int Elaborated = 3;
        internal const int Waiting = 4;
        internal const int Exception = 5;

        public String name;
        public Task task;
        public object output;
        public int status = ToDo;
        public Pipeline group = null;

        
        /// <summary>
        /// Each input name maps to the task whose output is passed under that name.
        /// </summary>
        public Dictionary<String, Task> sources = new Dictionary<String, Task>();
        public List<Task> destinations = new List<Task>();

        public System.Exception innerException = null;
        public List<String> input = new List<String>();

        public PipelineContext(string name, Task task, List<String> input)
        {
            this.name = name;
            this.task = task;
            // The list is copied, so later changes to the caller's list do not reach it.
            this.input = new List<string>(input);
        }
        public PipelineContext(string name, Task task)
        {
            this.name = name;
            this.task = task;
        }
    }

   

}
