/*
 * Acts as a browser against the running blog and seeds data straight into its database. Get and
 * Post share one HttpClient whose cookie container keeps the sign-in cookie between calls. Read
 * fails the test on an error status, records the final address and returns the page. MakePost and
 * MakeComment insert rows through new repositories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using Core.Models;
using Core.Repositories;
using Xunit;

// Every test reads and writes the one database that the running blog serves.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BlogMvc.Tests
{
    // The blog as a browser sees it, at 127.0.0.1:$PORT (test.sh starts it), with a cookie jar.
    public class Blog
    {
        private readonly HttpClient _client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
        {
            // The PORT variable picks the port, with 8080 as the default; the trailing slash lets
            // relative paths such as "Account/LogOn" resolve under the root.
            BaseAddress = new Uri("http://127.0.0.1:" + (Environment.GetEnvironmentVariable("PORT") ?? "8080") + "/")
        };

        static Blog()
        {
            // Runs once before Blog is first used. It points the AppDomain's DataDirectory at the
            // web project's App_Data, five folders up from the test output directory, so that
            // seeded rows land where the site reads.
            AppDomain.CurrentDomain.SetData("DataDirectory", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../BlogMvc/src/App_Data")));
        }

        public Uri LastAddress { get; private set; }

        public string Get(string path)
        {
            return Read(_client.GetAsync(path).Result);
        }

        public string Post(string path, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            // Fields alternate name and value, so "Title", "a", "Content", "b" gives two pairs;
            // with an odd count, the last name reads past the end and throws.
            for (int i = 0; i < fields.Length; i += 2)
            {
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            }
            return Read(_client.PostAsync(path, new FormUrlEncodedContent(form)).Result);
        }

        public string LogOn(string password)
        {
            return Post("Account/LogOn", "userName", "admin", "password", password);
        }

        private string Read(HttpResponseMessage response)
        {
            response.EnsureSuccessStatusCode();
            // The handler has already followed any redirects, so this is the address of the final
            // page, such as /Post after signing in.
            LastAddress = response.RequestMessage.RequestUri;
            return response.Content.ReadAsStringAsync().Result;
        }

        public static Post MakePost(string label)
        {
            // The GUID suffix keeps titles unique in the database that every run shares, so text
            // searches match only this post.
            var title = label + " " + Guid.NewGuid().ToString("N");
            var post = new Post { Title = title, Content = "content of " + title };
            new PostRepository().Create(post);
            return post;
        }

        public static Comment MakeComment(Post post)
        {
            var comment = new Comment { PostId = post.Id, FirstName = "Ann", LastName = "Lee", Content = "comment " + Guid.NewGuid().ToString("N") };
            new CommentRepository().Create(comment);
            return comment;
        }
    }
}
