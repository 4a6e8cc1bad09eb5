// Stand-in for the platform's Java bridge (AndroidJavaClass, AndroidJavaObject) as ShareApp uses
// it: an Intent object keeps its action, type and extras, and the activity's startActivity prints
// the intent it receives.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        static readonly Dictionary<string, string> constants = new Dictionary<string, string>
        {
            ["ACTION_SEND"] = "android.intent.action.SEND",
            ["EXTRA_SUBJECT"] = "android.intent.extra.SUBJECT",
            ["EXTRA_TEXT"] = "android.intent.extra.TEXT",
        };

        string action;
        string type;
        readonly List<string> extras = new List<string>();

        /// <summary>
        /// The class name and arguments are ignored here; the platform's constructor creates that
        /// Java object.
        /// </summary>
        public AndroidJavaObject(string className, params object[] args)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            object value = fieldName == "currentActivity" ? new AndroidJavaObject("android.app.Activity") : constants[fieldName];
            return (T)value;
        }

        public T Call<T>(string methodName, params object[] args)
        {
            if (methodName == "setAction") action = (string)args[0];
            if (methodName == "setType") type = (string)args[0];
            if (methodName == "putExtra") extras.Add(args[0] + "=" + args[1]);
            return (T)(object)this;
        }

        public void Call(string methodName, params object[] args)
        {
            // Only startActivity is acted on, and it prints the intent instead of starting an
            // activity.
            if (methodName == "startActivity" && args[0] is AndroidJavaObject intent)
            {
                Engine.Print("share intent: action " + intent.action + ", type " + intent.type + ", extras " + string.Join(", ", intent.extras));
            }
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
