// Stands in for WCF Data Services 5.x (System.Data.Services.Common), which no registry serves here.
using System;

namespace System.Data.Services.Common
{
    public enum DataServiceProtocolVersion { V1, V2, V3 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DataServiceKeyAttribute : Attribute
    {
        public DataServiceKeyAttribute(params string[] keyNames) { KeyNames = keyNames; }

        public string[] KeyNames { get; }
    }
}
