/*
 * Reads JSON from standard input, round-trips it through the command type into the message type,
 * and prints that; only "participant" as first argument selects the participant pair.
 */
#:project ../src
#:property PublishAot=false
using System.Text.Json;
using solneVik.Messaging.Invitation;

var json = Console.In.ReadToEnd();
Console.WriteLine(args.FirstOrDefault() == "participant"
    ? MapsOnto<ParticipantInvitationCreateCommand, ParticipantInvitationCreatedMessage>(json)
    : MapsOnto<FacultyInvitationCreateCommand, FacultyInvitationCreatedMessage>(json));

static object? MapsOnto<TCommand, TMessage>(string json) =>
    JsonSerializer.Deserialize<TMessage>(JsonSerializer.Serialize(JsonSerializer.Deserialize<TCommand>(json)));
