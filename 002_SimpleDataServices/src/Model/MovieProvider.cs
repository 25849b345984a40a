/*
 * Serves a fixed set of seven sample posts held in memory. The Posts property wraps that list as
 * an IQueryable so the data service can compose filters, paging and sorting over it. Publication
 * dates are set relative to the moment the provider is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SimpleDataServices.Model
{
    public class MovieProvider
    {
        public IQueryable<Post> Posts { get { return posts.AsQueryable(); } }

        /// <summary>
        /// Titles must stay unique because Post uses Title as its key. Six posts are dated five
        /// years back and one is dated now, so in the year the provider is built only the last post
        /// passes the current-year interceptor.
        /// </summary>
        private List<Post> posts = new List<Post>
            {
                new Post() {Author="JK", Title = "Ssak1", Content="Baran", Published=DateTime.Now.AddYears(-5)},
                new Post() {Author="JK", Title = "Ssak2", Content="Kot", Published=DateTime.Now.AddYears(-5)},
                new Post() {Author="JK", Title = "Ptak1", Content="Bielik", Published=DateTime.Now.AddYears(-5)},
                new Post() {Author="MM", Title = "Auto1", Content="Ford", Published=DateTime.Now.AddYears(-5)},
                new Post() {Author="MM", Title = "Auto2", Content="Fiat", Published=DateTime.Now.AddYears(-5)},
                new Post() {Author="MM", Title = "Auto3", Content="Warszawa", Published=DateTime.Now.AddYears(-5)},
                new Post() {Author="MM", Title = "Miasto1", Content="Warszawa", Published=DateTime.Now},
            };
    }
}
