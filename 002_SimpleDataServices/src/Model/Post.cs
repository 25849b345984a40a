/*
 * A post entity. DataServiceKey makes Title its key, so a client addresses one post by its title.
 */
using System;
using System.Data.Services.Common;

namespace SimpleDataServices.Model
{
    [DataServiceKey("Title")]
    public class Post
    {
        public string Title { get; set; }

        public string Content { get; set; }

        public string Author { get; set; }

        public DateTime Published { get; set; }
    }
}
