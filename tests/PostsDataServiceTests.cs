using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using SimpleDataServices;
using Xunit;

namespace Tests
{
    public class PostsDataServiceTests : IDisposable
    {
        private readonly Service service = new Service(typeof(PostsDataService), "PostsDataService.svc");

        public void Dispose() => service.Dispose();

        private static IEnumerable<string> Titles((int Status, string Body) answer)
        {
            Assert.Equal(200, answer.Status);
            // The status is checked first, so a failed request fails here rather than as an empty
            // list. Only word-character titles match.
            return Regex.Matches(answer.Body, "\"Title\":\"(\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value);
        }

        [Fact]
        public void PostsAnswersOnlyThisYearsPost() => Assert.Equal(new[] { "Miasto1" }, Titles(service.Send("Posts")));

        [Fact]
        public void PostByKeyKeepsTheInterceptor()
        {
            Assert.Equal(new[] { "Miasto1" }, Titles(service.Send("Posts('Miasto1')")));
            // Auto1 exists, as TytulPoLiterze shows, but the interceptor hides it, so lookup by
            // key gives 404.
            Assert.Equal(404, service.Send("Posts('Auto1')").Status);
        }

        [Fact]
        public void TytulPoLiterzeAnswersTitlesOfThatLetterOfEveryYear() =>
            Assert.Equal(new[] { "Auto1", "Auto2", "Auto3" }, Titles(service.Send("TytulPoLiterze?litera='A'")));

        [Fact]
        public void TytulPoLiterzeWithoutLiteraAnswersEveryTitle() =>
            Assert.Equal(7, Titles(service.Send("TytulPoLiterze")).Count());

        [Fact]
        public void WriteToAWritableSetIsNotImplemented() => Assert.Equal(501, service.Send("Posts", "POST").Status);
    }
}
