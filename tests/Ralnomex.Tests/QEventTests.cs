/*
 * Checks that registered event types fall in Qt's user range and are not handed out twice. Also
 * checks that QEvent and QTimerEvent carry their type, timer id and accepted flag.
 */
using Ralnomex.Qt.Core;
using Xunit;

namespace Ralnomex.Tests;

public class QEventTests
{
    [Fact]
    public void EventsCarryTheirTypeAndAcceptFlag()
    {
        var registered = QEvent.RegisterEventType();
        Assert.InRange(registered, (int)QEvent.TypeEnum.User, (int)QEvent.TypeEnum.MaxUser);
        // Asking for a type that is already taken gives a different number.
        Assert.NotEqual(registered, QEvent.RegisterEventType(registered));

        using var custom = new QEvent((QEvent.TypeEnum)registered);
        Assert.Equal(registered, (int)custom.Type);
        Assert.False(custom.Spontaneous);
        custom.Ignore();
        Assert.False(custom.Accepted);
        custom.Accept();
        Assert.True(custom.Accepted);
        custom.Accepted = false;
        Assert.False(custom.Accepted);

        using var timer = new QTimerEvent(7);
        Assert.Equal(QEvent.TypeEnum.Timer, timer.Type);
        Assert.Equal(7, timer.TimerId);
    }
}
