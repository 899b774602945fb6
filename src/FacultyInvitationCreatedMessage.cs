/*
 * Has the same properties as FacultyInvitationCreateCommand; as records, two instances with equal
 * property values compare equal.
 */
namespace solneVik.Messaging.Invitation;

public record FacultyInvitationCreatedMessage
{
    public Guid InvitationId { get; set; }
    public Guid OperationId { get; set; }
    public Guid? ParticipantId { get; set; }
    public Guid? SessionId { get; set; }
    public Guid? PresentationId { get; set; }
    public bool Accepted { get; set; }
}
