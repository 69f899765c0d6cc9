/*
 * Takes a Newtonsoft JSON object and returns a string result.
 */
using Newtonsoft.Json.Linq;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    internal interface IExecuteurAction
    {
        string Executer(JObject data);
    }
}
