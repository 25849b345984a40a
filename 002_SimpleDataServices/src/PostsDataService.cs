/*
 * Publishes MovieProvider's Posts as a WCF Data Services endpoint. InitializeService sets access
 * rights, TytulPoLiterze filters posts by title prefix, and FilterPosts narrows queries on Posts
 * to the current year.
 */
using System;
using System.Data.Services;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.Web;
using System.Security.Principal;
using SimpleDataServices.Model;

namespace SimpleDataServices
{
    public class PostsDataService : DataService<MovieProvider>
    {
        #region Konfiguracja

        public static void InitializeService(DataServiceConfiguration config)
        {
            config.SetEntitySetAccessRule("Posts", EntitySetRights.All);
            // The string must match the method name; AllRead allows calls that return one result
            // or many.
            config.SetServiceOperationAccessRule("TytulPoLiterze", ServiceOperationRights.AllRead);
            config.DataServiceBehavior.MaxProtocolVersion = System.Data.Services.Common.DataServiceProtocolVersion.V2;
        }

        #endregion

        #region Operacje serwisu

        /// <summary>
        /// WebGet exposes the operation over HTTP GET, with litera read from the query string.
        /// </summary>
        [WebGet]
        public IQueryable<Post> TytulPoLiterze(string litera)
        {
            // StartsWith is case-sensitive and culture-dependent; without litera every title matches.
            return CurrentDataSource.Posts.Where(p => p.Title.StartsWith(litera ?? string.Empty));
        }

        #endregion

        #region Reguły filtrowania wyników zapytań

        [QueryInterceptor("Posts")]
        public Expression<Func<Post, bool>> FilterPosts()
        {
            // The service adds this predicate to queries on Posts, compared against the clock at
            // evaluation time; a post published five years ago is dropped.
            return post => post.Published.Year == DateTime.Now.Year;
        }

        #endregion
    }
}
