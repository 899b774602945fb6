/*
 * Holds a participant invitation's ids, an optional contact id and an acceptance flag; the names
 * start as empty strings rather than null.
 */
namespace solneVik.Messaging.Invitation;

public record ParticipantInvitationCreateCommand
{
    public Guid InvitationId { get; set; }
    public Guid OperationId { get; set; }
    public Guid? ContactId { get; set; }
    public bool Accepted { get; set; }
    public string Firstname { get; set; } = string.Empty;
    public string Lastname { get; set; } = string.Empty;
}
