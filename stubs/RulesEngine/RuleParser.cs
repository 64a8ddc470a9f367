// Stand-in for the outside RulesEngine library, which no package registry serves: only the members
// JTableCollection.Recalculate calls, computing the formula for real through DataTable.Compute.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RulesEngine
{
    public class RuleParser
    {
        private Dictionary<string, string> parameters = new Dictionary<string, string>();

        /// <summary>
        /// Parameter names ("Table.Cell") and their values as text.
        /// </summary>
        public void SetParameters(Dictionary<string, string> parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Puts each parameter's value in place of its name, longest name first, so that a name
        /// that begins another one does not replace part of it.
        /// </summary>
        public string Compile(string formula)
        {
            foreach (var item in this.parameters.OrderByDescending(itor => itor.Key.Length))
            {
                formula = formula.Replace(item.Key, "(" + item.Value + ")");
            }
            return formula;
        }

        /// <summary>
        /// The value of the compiled formula.
        /// </summary>
        public object Execute(string expression)
        {
            return new DataTable().Compute(expression, string.Empty);
        }
    }
}
