// Stands in for WCF Data Services 5.x: serves a DataService<T> over System.Net.HttpListener, reads only, in JSON.
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Services.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Reflection;
using System.ServiceModel.Web;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace System.Data.Services
{
    public class DataServiceHost
    {
        private static readonly Regex Segment = new Regex(@"^([^(]+)(?:\((.+)\))?$");
        private static readonly Regex KeyPart = new Regex(@"(?:(\w+)=)?('(?:[^']|'')*'|[^,]+)");
        private static readonly JavaScriptSerializer Serializer = new JavaScriptSerializer();
        private readonly HttpListener listener = new HttpListener();
        private readonly DataServiceConfiguration config = new DataServiceConfiguration();
        private readonly Type serviceType;
        private readonly Uri[] baseAddresses;

        public DataServiceHost(Type serviceType, Uri[] baseAddresses)
        {
            this.serviceType = serviceType;
            this.baseAddresses = baseAddresses;
            foreach (var address in baseAddresses)
                listener.Prefixes.Add(address.ToString());
        }

        public void Open()
        {
            // In the library a data service runs InitializeService itself when it first handles a
            // request; this stub calls it once here in Open, with the one configuration the host
            // keeps for all requests, so an exception from it surfaces from Open.
            serviceType.GetMethod("InitializeService", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, new object[] { config });
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Close() => listener.Close();

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                int status = 200;
                string json;
                object source = null;
                try
                {
                    var service = (IDataService)Activator.CreateInstance(serviceType);
                    source = service.CreateDataSource();
                    json = Handle(context.Request, service, source);
                }
                catch (Exception e)
                {
                    status = (e as DataServiceException)?.StatusCode ?? 500;
                    json = Serializer.Serialize(new { error = new { message = e.GetBaseException().Message } });
                }
                finally { (source as IDisposable)?.Dispose(); }
                try
                {
                    var bytes = Encoding.UTF8.GetBytes(json);
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json;charset=utf-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception) { } // the client has gone, or the listener has answered it already (411 on a body without length)
            }
        }

        private string Handle(HttpListenerRequest request, object service, object source)
        {
            // Only the path is read: query options such as $filter, $top or $orderby, which the
            // library applies, are ignored here, and the query string serves only as arguments to
            // service operations.
            var path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            var name = path.Substring(baseAddresses.Select(a => a.AbsolutePath).First(path.StartsWith).Length);
            var sets = source.GetType().GetProperties()
                .Where(p => typeof(IQueryable).IsAssignableFrom(p.PropertyType) && config.SetRights(p.Name) != EntitySetRights.None);
            if (name == "")
                return Json(new { EntitySets = sets.Select(p => p.Name) });
            var segment = Segment.Match(name);
            var set = sets.FirstOrDefault(p => p.Name == segment.Groups[1].Value);
            if (set != null)
                return Read(request.HttpMethod, service, source, set, segment.Groups[2]);
            var operation = serviceType.GetMethods().FirstOrDefault(m => m.Name == name && m.IsDefined(typeof(WebGetAttribute)));
            var rights = operation == null ? ServiceOperationRights.None : config.OperationRights(name);
            if (rights == ServiceOperationRights.None)
                throw new DataServiceException(404, "Resource not found for the segment '" + name + "'.");
            if ((rights & ServiceOperationRights.ReadMultiple) == 0)
                throw new DataServiceException(403, "Forbidden");
            var arguments = operation.GetParameters().Select(p => Literal(request.QueryString[p.Name], p.ParameterType)).ToArray();
            return Json(Entries((IEnumerable)operation.Invoke(service, arguments)));
        }

        private string Read(string method, object service, object source, PropertyInfo set, Group key)
        {
            var rights = config.SetRights(set.Name);
            // Where the set's rights allow a write, the library would carry out the insert, update
            // or delete; this stub answers 501 instead, and 403 only when no write right is
            // granted.
            if (method != "GET")
                throw (rights & EntitySetRights.AllWrite) == 0 ? new DataServiceException(403, "Forbidden") : new DataServiceException(501, "Not Implemented");
            if ((rights & (key.Success ? EntitySetRights.ReadSingle : EntitySetRights.ReadMultiple)) == 0)
                throw new DataServiceException(403, "Forbidden");
            var query = (IQueryable)set.GetValue(source);
            foreach (var interceptor in serviceType.GetMethods().Where(m => m.GetCustomAttributes<QueryInterceptorAttribute>().Any(a => a.EntitySetName == set.Name)))
                query = Where(query, (LambdaExpression)interceptor.Invoke(service, null));
            if (!key.Success)
                return Json(Entries(query));
            var entry = Expression.Parameter(query.ElementType);
            var keyNames = query.ElementType.GetCustomAttribute<DataServiceKeyAttribute>()?.KeyNames
                ?? ((IObjectContextAdapter)source).ObjectContext.MetadataWorkspace.GetItems<EntityType>(DataSpace.CSpace)
                    .First(type => type.Name == query.ElementType.Name).KeyMembers.Select(member => member.Name).ToArray();
            var parts = KeyPart.Matches(key.Value);
            Expression match = null;
            for (var i = 0; i < parts.Count; i++)
            {
                var property = Expression.Property(entry, parts[i].Groups[1].Success ? parts[i].Groups[1].Value : keyNames[i]);
                var equal = Expression.Equal(property, Expression.Constant(Literal(parts[i].Groups[2].Value, property.Type), property.Type));
                match = match == null ? equal : Expression.AndAlso(match, equal);
            }
            var found = Entries(Where(query, Expression.Lambda(match, entry)));
            if (found.Count == 0)
                throw new DataServiceException(404, "Resource not found for the segment '" + set.Name + "'.");
            return Json(found[0]);
        }

        private static IQueryable Where(IQueryable query, LambdaExpression predicate) =>
            query.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { query.ElementType }, query.Expression, Expression.Quote(predicate)));

        private static object Literal(string text, Type type) =>
            text == null ? null
            : text.StartsWith("'") ? text.Substring(1, text.Length - 2).Replace("''", "'")
            : Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);

        /// <summary>
        /// Only value-type, string and byte[] properties are written, so navigation properties are
        /// left out, whereas the library's JSON also carries each entry's metadata and deferred
        /// links for them.
        /// </summary>
        private static List<Dictionary<string, object>> Entries(IEnumerable items) =>
            items.Cast<object>().Select(item => item.GetType().GetProperties()
                .Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[]))
                .ToDictionary(p => p.Name, p => p.GetValue(item))).ToList();

        private static string Json(object value) => Serializer.Serialize(new { d = value });
    }

    internal class DataServiceException : Exception
    {
        public DataServiceException(int statusCode, string message) : base(message) { StatusCode = statusCode; }

        public int StatusCode { get; }
    }
}
