using System;

namespace DataModel.Responses.ToDoList;

/// <summary>
/// Sub-task of a to-do issue; equality ignores Id.
/// </summary>
public class SubIssueItemResponse
{
    public int Id { get; set; }
    public string Title { get; set; }
    public DateTime? ClosedAt { get; set; }

    /// <summary>
    /// Id is not compared: two sub-tasks are equal when their titles match and their closing dates
    /// fall on the same day, or when both are still open.
    /// Equal when titles match and closing dates match by day only, or both are open.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (!(obj is SubIssueItemResponse other))
            return false;

        if (Title == other.Title)
        {
            var thisClosedDate = ClosedAt?.Date;
            var otherClosedDate = other.ClosedAt?.Date;

            // An open item never equals a closed one.
            if (thisClosedDate.HasValue != otherClosedDate.HasValue)
                return false;
            // Both open, so equal titles are enough.
            if (!thisClosedDate.HasValue)
                return true;

            return thisClosedDate.GetValueOrDefault() == otherClosedDate.GetValueOrDefault();
        }

        return false;
    }

    /// <summary>
    /// Hashes the same title and day used by Equals, so equal items give equal hashes; a null date
    /// adds nothing to the string.
    /// Hash uses the full ClosedAt with its time, so items equal by day can still hash
    /// differently.
    /// </summary>
    public override int GetHashCode()
    {
        return $"{Title}{ClosedAt?.Date}".GetHashCode();
    }
}
