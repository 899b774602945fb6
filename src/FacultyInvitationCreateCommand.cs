/*
 * Holds a faculty invitation's ids and acceptance flag; the participant, session and presentation
 * ids are nullable, so each may be absent.
 */
namespace solneVik.Messaging.Invitation;

public record FacultyInvitationCreateCommand
{
    public Guid InvitationId { get; set; }
    public Guid OperationId { get; set; }
    public Guid? ParticipantId { get; set; }
    public Guid? SessionId { get; set; }
    public Guid? PresentationId { get; set; }
    public bool Accepted { get; set; }
}
