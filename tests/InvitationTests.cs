/*
 * Tests that invitation create commands round-trip through JSON into their created messages, that
 * unset names read as empty strings, and that commands compare by value.
 */
using System.Text.Json;
using solneVik.Messaging.Invitation;
using Xunit;

namespace solneVik.Messaging.Tests;

public class InvitationTests
{
    /// <summary>
    /// Requires the command to read back equal from its JSON, and the message read from that same
    /// JSON to write identical text, so both types must agree in property names, order and values.
    /// </summary>
    static TMessage MapsOnto<TCommand, TMessage>(TCommand command)
    {
        var json = JsonSerializer.Serialize(command);
        Assert.Equal(command, JsonSerializer.Deserialize<TCommand>(json));
        var message = JsonSerializer.Deserialize<TMessage>(json);
        Assert.Equal(json, JsonSerializer.Serialize(message));
        return message!;
    }

    [Fact]
    public void FacultyCommandMapsOntoCreatedMessage()
    {
        var command = new FacultyInvitationCreateCommand
        {
            InvitationId = Guid.NewGuid(), OperationId = Guid.NewGuid(), SessionId = Guid.NewGuid(), Accepted = true
        };
        var message = MapsOnto<FacultyInvitationCreateCommand, FacultyInvitationCreatedMessage>(command);
        // Nothing in the command's JSON sets ParticipantId, so it stays null.
        Assert.Null(message.ParticipantId);
    }

    [Fact]
    public void ParticipantCommandMapsOntoCreatedMessageWithEmptyNamesWhenUnset()
    {
        MapsOnto<ParticipantInvitationCreateCommand, ParticipantInvitationCreatedMessage>(new()
        {
            InvitationId = Guid.NewGuid(), ContactId = Guid.NewGuid(), Accepted = true, Firstname = "Ada", Lastname = "Lovelace"
        });
        // JSON naming only the invitation id, read as both types to show that absent names default
        // to empty strings, not null.
        const string unnamed = """{"InvitationId":"6f1c2a43-1c2b-4a55-9b1e-0d6a2f3c9e11"}""";
        var command = JsonSerializer.Deserialize<ParticipantInvitationCreateCommand>(unnamed)!;
        var message = JsonSerializer.Deserialize<ParticipantInvitationCreatedMessage>(unnamed)!;
        Assert.Equal(("", ""), (command.Firstname, command.Lastname));
        Assert.Equal(("", ""), (message.Firstname, message.Lastname));
    }

    [Fact]
    public void SeparatelyBuiltCommandsAreEqualOnlyWhenAllFieldsAre()
    {
        var id = Guid.NewGuid();
        FacultyInvitationCreateCommand Build() => new() { InvitationId = id, SessionId = id };
        Assert.Equal(Build(), Build());
        // The copy differs only in Accepted, so inequality shows that field takes part in
        // equality.
        Assert.NotEqual(Build(), Build() with { Accepted = true });
    }
}
