/*
 * Copies the process environment variables from the non-generic table that
 * Environment.GetEnvironmentVariables returns into a string-to-string Dictionary, casting each key
 * and value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VelraVio.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<String, String> GetEnvironmentVariables()
        {
            return System.Environment.GetEnvironmentVariables()
            .Cast<System.Collections.DictionaryEntry>()
            .ToDictionary(kvp => (String)kvp.Key, kvp => (String)kvp.Value);
        }
    }
}
