using System;
using System.Threading;
using System.Threading.Tasks;

using DataModel.Responses.InternalDigitalAutomation;

using SoltaRia.Services.Interfaces;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens one idea. The handlers vote through the caller's page, so its list stays in step;
    /// each returns whether the vote succeeded. CommentAddedCallback stays null until assigned.
    /// </summary>
    public class IdaIdeaVmLink
    {
        public IdaIdeaVmLink(IdaIdeaItemResponse idea,
            Func<IdaIdeaItemResponse, IExceptionHandler, CancellationToken, Task<bool>> likeIdeaHandler,
            Func<IdaIdeaItemResponse, IExceptionHandler, CancellationToken, Task<bool>> dislikeIdeaHandler)
        {
            Idea = idea;
            LikeIdeaHandler = likeIdeaHandler;
            DislikeIdeaHandler = dislikeIdeaHandler;
        }

        public IdaIdeaItemResponse Idea { get; }

        public Func<IdaIdeaItemResponse, IExceptionHandler, CancellationToken, Task<bool>> LikeIdeaHandler { get; }

        public Func<IdaIdeaItemResponse, IExceptionHandler, CancellationToken, Task<bool>> DislikeIdeaHandler { get; }

        public Action<int> CommentAddedCallback { get; set; }
    }
}
