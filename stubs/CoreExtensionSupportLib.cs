// Stand-in for the maker's support library CoreExtensionSupportLib, which is not available:
// only the member the program calls, reading JSON with LitJson.
using LitJson;

namespace CoreExtensionSupportLib
{
    public static class jsonAnalysis
    {
        /// <summary>
        /// Returns the value of the top-level key in the JSON object text. Keys may contain dots;
        /// they are taken whole, not as paths.
        /// </summary>
        public static string GetValueInString(string json, string key)
        {
            return (string)JsonMapper.ToObject(json)[key];
        }
    }
}
