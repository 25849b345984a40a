// Stands in for WCF Data Services 5.x (System.Data.Services), which no registry serves here.
using System.Collections.Generic;
using System.Data.Services.Common;

namespace System.Data.Services
{
    [Flags]
    public enum EntitySetRights
    {
        None = 0, ReadSingle = 1, ReadMultiple = 2, WriteAppend = 4, WriteReplace = 8, WriteDelete = 16, WriteMerge = 32,
        AllRead = 3, AllWrite = 60, All = 63
    }

    [Flags]
    public enum ServiceOperationRights { None = 0, ReadSingle = 1, ReadMultiple = 2, AllRead = 3, All = 3, OverrideEntitySetRights = 4 }

    public class DataServiceBehavior
    {
        public DataServiceProtocolVersion MaxProtocolVersion { get; set; }
    }

    public class DataServiceConfiguration
    {
        private readonly Dictionary<string, EntitySetRights> setRules = new Dictionary<string, EntitySetRights>();
        private readonly Dictionary<string, ServiceOperationRights> operationRules = new Dictionary<string, ServiceOperationRights>();

        public DataServiceBehavior DataServiceBehavior { get; } = new DataServiceBehavior();

        public void SetEntitySetAccessRule(string name, EntitySetRights rights) { setRules[name] = rights; }

        public void SetServiceOperationAccessRule(string name, ServiceOperationRights rights) { operationRules[name] = rights; }

        internal EntitySetRights SetRights(string name) => Rule(setRules, name);

        internal ServiceOperationRights OperationRights(string name) => Rule(operationRules, name);

        private static T Rule<T>(Dictionary<string, T> rules, string name) =>
            rules.TryGetValue(name, out var rights) || rules.TryGetValue("*", out rights) ? rights : default(T);
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class QueryInterceptorAttribute : Attribute
    {
        public QueryInterceptorAttribute(string entitySetName) { EntitySetName = entitySetName; }

        public string EntitySetName { get; }
    }

    internal interface IDataService
    {
        object CreateDataSource();
    }

    public class DataService<T> : IDataService
    {
        protected T CurrentDataSource { get; private set; }

        /// <summary>
        /// This stub always builds the data source with T's parameterless constructor, whereas the
        /// library exposes CreateDataSource as a protected virtual method that a service can
        /// override to supply its own source.
        /// </summary>
        object IDataService.CreateDataSource() => CurrentDataSource = Activator.CreateInstance<T>();
    }
}
