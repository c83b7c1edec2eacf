using System;

namespace DataModel.Responses.ToDoList;

public class SubIssueItemResponse
{
    public int Id { get; set; }
    public string Title { get; set; }
    public DateTime? ClosedAt { get; set; }

    #region Методы

    /// <summary>
    /// Id is not compared: two sub-tasks are equal when their titles match and their closing dates
    /// fall on the same day, or when both are still open.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (!(obj is SubIssueItemResponse item))
            return false;

        return Title == item.Title && ClosedAt?.Date == item.ClosedAt?.Date;
    }

    /// <summary>
    /// Hashes the same title and day used by Equals, so equal items give equal hashes; a null date
    /// adds nothing to the string.
    /// </summary>
    public override int GetHashCode()
    {
        return $"{Title}{ClosedAt?.Date}".GetHashCode();
    }

    #endregion
}
