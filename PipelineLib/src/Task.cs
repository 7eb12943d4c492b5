/*
 * Base class for pipeline work: Elaborate maps named inputs to one output.
 */
using System;
using System.Collections.Generic;

namespace PipelineLib
{
    public abstract class Task
    {
        public PipelineContext taskData = null;

        public abstract Object Elaborate(Dictionary<String, object> input);
    }
}
