/*
 * Writes C# source that rebuilds a PropDict. The top level goes into a variable named res, and
 * each nested PropDict or PropArray gets its own declared variable, filled and then added to its
 * parent, so every variable exists before it is used. Values are emitted as Add<T> calls. Only
 * int, uint, string, bool, PropDict and PropArray produce lines; values of any other type are
 * dropped without notice. The name counters live on the instance and are never reset.
 */
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public class MockFactory
    {
        /// <summary>
        /// Example: a dict holding key a with int 1 and key b with a nested dict yields the res
        /// declaration and res.Add&lt;int&gt;("a", 1);. It then writes var dict2 = new PropDict();,
        /// the entries of dict2, and finally res.Add&lt;PropDict&gt;("b", dict2);.
        /// </summary>
        public string Create(PropDict dict)
        {
            string res = "";

            res += "PropDict res = new PropDict();\n";
            foreach (var v in dict.item)
            {
                if (v.val is int) _add("res", v.key, (int)v.val, ref res);
                if (v.val is uint) _add("res", v.key, (uint)v.val, ref res);
                if (v.val is string) _add("res", v.key, (string)v.val, ref res);
                if (v.val is bool) _add("res", v.key, (bool)v.val, ref res);
                if (v.val is PropDict) _add("res", v.key, (PropDict)v.val, ref res);
                if (v.val is PropArray) _add("res", v.key, (PropArray)v.val, ref res);
            }
            return res;
        }

        private uint _dictId = 1;
        private uint _aryId = 1;

        void _add(string name, string key, PropDict val, ref string res)
        {
            string varName = PropDictName;
            res += "var " + varName + " = new PropDict();\n";
            foreach (var v in val.item)
            {
                if (v.val is int) _add(varName, v.key, (int)v.val, ref res);
                if (v.val is uint) _add(varName, v.key, (uint)v.val, ref res);
                if (v.val is string) _add(varName, v.key, (string)v.val, ref res);
                if (v.val is bool) _add(varName, v.key, (bool)v.val, ref res);
                if (v.val is PropDict) _add(varName, v.key, (PropDict)v.val, ref res);
                if (v.val is PropArray) _add(varName, v.key, (PropArray)v.val, ref res);
            }
            res += _getCode(name, "PropDict", varName, key);
        }

        void _add(string name, string key, PropArray val, ref string res)
        {

            // A null item list emits nothing at all, so the parent receives no Add line for this
            // key.
            if (val.item == null)
                return;

            string varName = PropArrayName;
            res += "var " + varName + " = new PropArray();\n";
            foreach (var v in val.item)
            {
                // Array elements pass an empty key, so _getCode writes Add<T>(value) with no key
                // argument.
                if (v is int) _add(varName, "", (int)v, ref res);
                if (v is uint) _add(varName, "", (uint)v, ref res);
                if (v is string) _add(varName, "", (string)v, ref res);
                if (v is bool) _add(varName, "", (bool)v, ref res);
                if (v is PropDict) _add(varName, "", (PropDict)v, ref res);
                if (v is PropArray) _add(varName, "", (PropArray)v, ref res);
            }
            res += _getCode(name, "PropArray", varName, key);
        }

        void _add(string name, string key, bool val, ref string res)
        {
            res += _getCode(name, "bool", (val) ? "true" : "false", key);
        }
        void _add(string name, string key, int val, ref string res)
        {
            res += _getCode(name, "int", val.ToString(), key);
        }
        void _add(string name, string key, uint val, ref string res)
        {
            res += _getCode(name, "uint", val.ToString(), key);
        }
        /// <summary>
        /// The string is written as a verbatim literal with inner quotes doubled, so the generated
        /// line holds its exact text.
        /// </summary>
        void _add(string name, string key, string val, ref string res)
        {
            res += _getCode(name, "string", "@\"" + val.Replace("\"", "\"\"") + "\"", key);
        }

        /// <summary>
        /// The counters start at 1 and are incremented before use, so the first names are dict2 and
        /// ary2. A second Create on the same instance continues numbering from where the first one
        /// stopped.
        /// </summary>
        string PropDictName { get { return "dict" + (++_dictId).ToString(); } }
        string PropArrayName { get { return "ary" + (++_aryId).ToString(); } }

        string _getCode(string name, string type, string val, string key = "")
        {
            if (key != "")
                return name + ".Add<" + type + ">(\"" + key + "\", " + val + ");\n";
            else
                return name + ".Add<" + type + ">(" + val + ");\n";
        }
    }
}
