/*
 * Wraps a list of Value template records under a property also named Value.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.HelpDesk
{
    public class TemplateModel
    {
        public List<Value> Value { get; set; }
    }
}
