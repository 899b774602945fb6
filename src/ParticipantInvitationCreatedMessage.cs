/*
 * Matches ParticipantInvitationCreateCommand property for property; record equality compares these
 * values, including the empty-string name defaults.
 */
namespace solneVik.Messaging.Invitation;

public record ParticipantInvitationCreatedMessage
{
    public Guid InvitationId { get; set; }
    public Guid OperationId { get; set; }
    public Guid? ContactId { get; set; }
    public bool Accepted { get; set; }
    public string Firstname { get; set; } = string.Empty;
    public string Lastname { get; set; } = string.Empty;
}
