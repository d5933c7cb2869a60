// Stands in for TweetSharp: the posts of a timeline and the options to list and send them.

using System;

namespace TweetSharp
{
    public class TwitterUser
    {
        public string ScreenName { get; set; }

        public string Name { get; set; }
    }

    public class TwitterStatus
    {
        public long Id { get; set; }

        public string Text { get; set; }

        public DateTime CreatedDate { get; set; }

        public TwitterUser User { get; set; }

        /// <summary>
        /// The post this one repeats (a retweet); null for an own post.
        /// </summary>
        public TwitterStatus RetweetedStatus { get; set; }
    }

    public class ListTweetsOnHomeTimelineOptions
    {
        public int? Count { get; set; }
    }

    public class SendTweetOptions
    {
        public string Status { get; set; }
    }
}
