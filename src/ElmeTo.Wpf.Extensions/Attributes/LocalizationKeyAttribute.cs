using System;

namespace ElmeTo.Wpf.Extensions.Attributes
{
    /// <summary>
    /// Names the localization key of an enum member and its text where the key is missing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizationKeyAttribute : Attribute
    {
        public LocalizationKeyAttribute(string key, string defaultValue)
        {
            Key = key;
            DefaultValue = defaultValue;
        }

        public string Key { get; }

        public string DefaultValue { get; }
    }
}
