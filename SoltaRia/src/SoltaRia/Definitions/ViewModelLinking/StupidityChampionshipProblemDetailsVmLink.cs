using System;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.InternalDigitalAutomation;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens one problem. The like handler votes through the caller's page, so its list stays in
    /// step; it returns whether the vote succeeded.
    /// </summary>
    public class StupidityChampionshipProblemDetailsVmLink
    {
        public StupidityChampionshipProblemDetailsVmLink(StupidityChampionshipProblemItemResponse idea,
            Func<StupidityChampionshipProblemItemResponse, IExceptionHandler, CancellationToken, Task<bool>> likeIdeaHandler)
        {
            Idea = idea;
            LikeIdeaHandler = likeIdeaHandler;
        }

        public StupidityChampionshipProblemItemResponse Idea { get; }

        public Func<StupidityChampionshipProblemItemResponse, IExceptionHandler, CancellationToken, Task<bool>> LikeIdeaHandler { get; }

        public Action<int> CommentAddedCallback { get; set; }
    }
}
