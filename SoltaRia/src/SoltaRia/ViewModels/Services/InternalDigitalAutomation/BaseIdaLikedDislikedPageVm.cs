/*
 * Toggles the current user's like or dislike on an idea through IIdaLogic. After each server call
 * that succeeds, it mirrors the change in the idea's LikesLogins and DislikesLogins, keyed by
 * UserContext.Login. LikeIdeaAsync and DislikeIdeaAsync each pick one of three branches from those
 * lists: switch from the opposite reaction, undo the same reaction, or add a new one. Every branch
 * runs inside the caller's exception handler. A false result from IIdaLogic becomes a
 * LogicException carrying a user-facing message.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation
{
    public abstract class BaseIdaLikedDislikedPageVm : PageVM
    {
        /// <summary>
        /// Derived pages use this for their own idea requests.
        /// </summary>
        protected IIdaLogic IdaLogic { get; }

        protected BaseIdaLikedDislikedPageVm(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IIdaLogic idaLogic) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            IdaLogic = idaLogic;
        }


        /// <summary>
        /// If the login is in DislikesLogins, the dislike is removed and then a like is added. If
        /// it is in LikesLogins, the like is removed, so liking again undoes it. Otherwise a like
        /// is added. A null list counts as not containing the login.
        /// </summary>
        protected Task<bool> LikeIdeaAsync(IdaIdeaItemResponse idea, IExceptionHandler exceptionHandler, CancellationToken token)
        {
            if (idea.DislikesLogins?.Contains(UserContext.Login) ?? false)
            {
                return exceptionHandler.PerformCatchableTask(new ViewModelPerformableAction<bool>(async () =>
                {
                    // The local list is updated right after each server step. If the following
                    // AddLike call fails, the idea still shows the dislike as already removed on
                    // the server.
                    if (!await IdaLogic.RemoveDislikeAsync(idea.Id, token))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось удалить дизлайк");

                    RemoveDislike(idea);
                    if (!await IdaLogic.AddLikeAsync(idea.Id, token))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось добавить лайк");

                    AddLike(idea);
                    return true;
                }).IfChangePageState(false).IfShowSnackbar());
            }
            else if (idea.LikesLogins?.Contains(UserContext.Login) ?? false)
            {
                return exceptionHandler.PerformCatchableTask(new ViewModelPerformableAction<bool>(async () =>
                {
                    if (!await IdaLogic.RemoveLikeAsync(idea.Id, token))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось удалить лайк");

                    RemoveLike(idea);
                    return true;
                }).IfChangePageState(false).IfShowSnackbar());
            }
            else
            {
                return exceptionHandler.PerformCatchableTask(new ViewModelPerformableAction<bool>(async () =>
                {
                    if (!await IdaLogic.AddLikeAsync(idea.Id, token))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось добавить лайк");

                    AddLike(idea);
                    return true;
                }).IfChangePageState(false).IfShowSnackbar());
            }
        }

        /// <summary>
        /// This mirrors LikeIdeaAsync with the roles swapped. It checks LikesLogins first,
        /// switching a like into a dislike, and then checks DislikesLogins to undo a dislike.
        /// </summary>
        protected Task<bool> DislikeIdeaAsync(IdaIdeaItemResponse idea, IExceptionHandler exceptionHandler, CancellationToken token)
        {
            if (idea.LikesLogins?.Contains(UserContext.Login) ?? false)
            {
                return exceptionHandler.PerformCatchableTask(new ViewModelPerformableAction<bool>(async () =>
                {
                    if (!await IdaLogic.RemoveLikeAsync(idea.Id, token))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось удалить лайк");

                    RemoveLike(idea);
                    if (!await IdaLogic.AddDislikeAsync(idea.Id, token))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось добавить дизлайк");

                    AddDislike(idea);
                    return true;
                }).IfChangePageState(false).IfShowSnackbar());
            }
            else if (idea.DislikesLogins?.Contains(UserContext.Login) ?? false)
            {
                return exceptionHandler.PerformCatchableTask(new ViewModelPerformableAction<bool>(async () =>
                {
                    if (!await IdaLogic.RemoveDislikeAsync(idea.Id, token))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось удалить дизлайк");

                    RemoveDislike(idea);
                    return true;
                }).IfChangePageState(false).IfShowSnackbar());
            }
            else
            {
                return exceptionHandler.PerformCatchableTask(new ViewModelPerformableAction<bool>(async () =>
                {
                    if (!await IdaLogic.AddDislikeAsync(idea.Id, token))
                        throw new LogicException(LogicExceptionType.BadRequest, "Не удалось добавить дизлайк");

                    AddDislike(idea);
                    return true;
                }).IfChangePageState(false).IfShowSnackbar());
            }
        }

        /// <summary>
        /// Builds a new list and assigns it back rather than changing the old one; a null list
        /// starts empty. The login is appended without checking for an existing entry.
        /// </summary>
        void AddLike(IdaIdeaItemResponse idea)
        {
            var likes = idea.LikesLogins?.ToList() ?? new System.Collections.Generic.List<string>();
            likes.Add(UserContext.Login);
            idea.LikesLogins = likes;
        }

        /// <summary>
        /// List.Remove drops only the first matching login. A null list is left as null.
        /// </summary>
        void RemoveLike(IdaIdeaItemResponse idea)
        {
            if (idea.LikesLogins != null)
            {
                var likes = idea.LikesLogins.ToList();
                likes.Remove(UserContext.Login);
                idea.LikesLogins = likes;
            }
        }

        void AddDislike(IdaIdeaItemResponse idea)
        {
            var dislikes = idea.DislikesLogins?.ToList() ?? new System.Collections.Generic.List<string>();
            dislikes.Add(UserContext.Login);
            idea.DislikesLogins = dislikes;
        }

        /// <summary>
        /// Works like RemoveLike, but on DislikesLogins.
        /// </summary>
        void RemoveDislike(IdaIdeaItemResponse idea)
        {
            if (idea.DislikesLogins != null)
            {
                var dislikes = idea.DislikesLogins.ToList();
                dislikes.Remove(UserContext.Login);
                idea.DislikesLogins = dislikes;
            }
        }
    }
}
