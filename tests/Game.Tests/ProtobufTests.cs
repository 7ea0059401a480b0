/*
 * Checks the generated protobuf classes that the game uses against their schema. Reflection finds
 * every type in the Org.Star.Io.Protobuf namespace. Each descriptor holder must load, and each
 * message's descriptor must point back to its own class. A filled SDiff must survive a round trip
 * through its bytes.
 */
using System;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Org.Star.Io.Protobuf;
using Xunit;

/// <summary>
/// The messages the game sends and reads: their descriptors load, each class finds itself in its
/// schema, and a snapshot comes through bytes whole.
/// </summary>
public class ProtobufTests
{
    [Fact]
    public void EveryDescriptorLoadsAndEveryMessageFindsItselfInItsSchema()
    {
        // The namespace filter keeps other types in the same assembly out of both loops.
        Type[] types = typeof(SDiff).Assembly.GetTypes().Where(t => t.Namespace == "Org.Star.Io.Protobuf").ToArray();
        foreach (Type reflection in types.Where(t => t.Name.EndsWith("Reflection")))
        {
            Assert.NotNull(reflection.GetProperty("Descriptor").GetValue(null));
        }
        foreach (Type message in types.Where(t => typeof(IMessage).IsAssignableFrom(t) && !t.IsAbstract))
        {
            MessageDescriptor descriptor = (MessageDescriptor)message.GetProperty("Descriptor").GetValue(null);
            // A class that reads another message's descriptor would still load, so only this
            // identity check catches it; the message names the descriptor it read.
            Assert.True(descriptor.ClrType == message, message.Name + " reads the descriptor of " + descriptor.FullName);
        }
    }

    [Fact]
    public void ASnapshotHoldingTheRoleComesThroughBytesWhole()
    {
        SDiff diff = new SDiff { Reqid = 7, Role = new DiffRole { Roleid = 10001, Nick = "Player10001", Level = 3 } };
        diff.Role.Build.Add(1, new DiffBuild { Buildid = 1, X = 4, Y = 5 });
        diff.Role.Prop.Add(70001, 2);

        SDiff read = SDiff.Parser.ParseFrom(diff.ToByteArray());

        // Protobuf message equality compares every field, including the map entries added to Build
        // and Prop, so this covers the whole snapshot.
        Assert.Equal(diff, read);
        Assert.Equal(5, read.Role.Build[1].Y);
        Assert.Contains("Player10001", read.ToString());
    }
}
