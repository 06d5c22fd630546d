using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Ralnomex.Aurora;
using Ralnomex.Qt.Qml;
using Xunit;

namespace Ralnomex.Tests;

public class ViewModelTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this runs before every test.
    /// </summary>
    public ViewModelTests() => QQmlEngine.ActivateMVVMBehavior();

    /// <summary>
    /// Total is computed from A and B past a static start, Title is a plain Zephyr property.
    /// </summary>
    public class Sums : PropertyChangedObject
    {
        /// <summary>
        /// Total depends on A and B only, so changing Other must not signal it.
        /// </summary>
        public static readonly ZephyrProperty<int, Sums> TotalProperty = new("Total", sums => Start + sums.A + sums.B);
        public static readonly ZephyrProperty<string, Sums> TitleProperty = new("Title", "none");

        /// <summary>
        /// Start is static and never changes, so it is not a dependency.
        /// </summary>
        private static readonly int Start = 0;
        private int _a, _b, _other;

        public int A { get => _a; set { _a = value; OnPropertyChanged(); } }
        public int B { get => _b; set { _b = value; OnPropertyChanged(); } }
        public int Other { get => _other; set { _other = value; OnPropertyChanged(); } }
        public int Total => TotalProperty.Get(this);
        public string Title { get => TitleProperty.Get(this); set => TitleProperty.Set(this, value); }
    }

    public class Person : PropertyChangedObject
    {
        private string _name = "";
        private int _age;

        public string Name { get => _name; set { _name = value; OnPropertyChanged(); } }
        public int Age { get => _age; set { _age = value; OnPropertyChanged(); } }
    }

    /// <summary>
    /// Shows QML the person's name only.
    /// </summary>
    public class PersonObject(Person person) : QMLObject<Person>(person)
    {
        public string Name => Impl.Name;
    }

    [Fact]
    public void ComputedPropertySignalsOnceWhenADependencyChanges()
    {
        var sums = new Sums();
        var log = BridgeLog.Capture(() =>
        {
            Assert.True(Qml.RegisterType<Sums>("Ralnomex.Tests", 1, 0) >= 0);
            // Reading Total, even twice, emits nothing.
            Assert.Equal(0, sums.Total);
            Assert.Equal(0, sums.Total);
            sums.A = 2;
            sums.Other = 1;
            sums.Title = "sum";
            // Setting Title to the value it already has signals nothing.
            sums.Title = "sum";
        });

        // The registration declares each signal once, the Zephyr properties' too.
        var declared = log.Single(line => line.Contains("registerType Ralnomex.Tests 1.0 Sums")).Split("signals: ")[1].Split(", ");
        Assert.Equal(["aChanged", "bChanged", "otherChanged", "titleChanged", "totalChanged"], declared.Order());
        // A's change yields totalChanged, Other yields nothing, and the repeated Title yields a
        // single titleChanged.
        Assert.Equal(["totalChanged()", "titleChanged()"], BridgeLog.Signals(log));
        Assert.Equal(2, sums.Total);
        Assert.Equal("sum", sums.Title);
    }

    [Fact]
    public void RegisteredWrapperRelaysTheNamesItShowsUntilDestroyed()
    {
        var person = new Person();
        var log = BridgeLog.Capture(() =>
        {
            Assert.True(Qml.RegisterType<PersonObject>("Ralnomex.Tests", 1, 0) >= 0);
            var wrapper = new PersonObject(person);
            person.Name = "Ann";
            person.Age = 30;
            // After this, name changes are no longer relayed, so "Bob" emits nothing.
            wrapper.ObjectDestroyed();
            person.Name = "Bob";
        });

        Assert.Contains(log, line => line.Contains("registerType Ralnomex.Tests 1.0 PersonObject") && line.Contains("nameChanged"));
        // Age is not shown to QML, so only the first name change comes through.
        Assert.Equal(["nameChanged()"], BridgeLog.Signals(log));
    }

    [Fact]
    public void ContextPropertiesHandViewModelsAndListModelsToQmlByReference() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        var engine = application.Engine;
        var person = new Person();
        var names = new QMLListModel<string>();
        var log = BridgeLog.Capture(() =>
        {
            engine.SetContextProperty("person", person);
            engine.SetContextProperty("names", names);
            person.Age = 30;
            person.Name = "Ann";
            names.Add("Ann");
        });

        // The same instances come back, not copies.
        Assert.Same(person, engine.GetContextProperty("person"));
        Assert.Same(names, engine.GetContextProperty("names"));
        // An insert into the list model is followed by countChanged.
        Assert.Equal(["ageChanged()", "nameChanged()", "beginInsertRows(0, 0)", "endInsertRows()", "countChanged()"], BridgeLog.Signals(log));
    });

    [Fact]
    public void ReadOnlyModelMirrorsItsSourceAndSignalsEachChange()
    {
        var source = new ObservableCollection<int> { 1, 2, 3 };
        var model = new QMLReadOnlyListModel<string, int>(source, number => $"#{number}");
        var changes = new List<NotifyCollectionChangedAction>();
        model.CollectionChanged += (_, e) => changes.Add(e.Action);

        var log = BridgeLog.Capture(() =>
        {
            source.Add(4);
            source.RemoveAt(0);
            // Moving one row from 0 to 2 turns [#2, #3, #4] into [#3, #4, #2]. Qt counts the
            // destination before the removal, so the log shows 3.
            model.Move(0, 2, 1);
            Assert.Equal(["#3", "#4", "#2"], model);
            // Clearing arrives as a Reset and removes rows 0 to 2.
            source.Clear();
            Assert.Empty(model);
            source.Add(7);
        });

        // The model keeps following its source after being cleared.
        Assert.Equal(["#7"], model);
        Assert.Equal([NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Remove, NotifyCollectionChangedAction.Move,
                      NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Add], changes);
        Assert.Equal(["beginInsertRows(3, 3)", "endInsertRows()", "beginRemoveRows(0, 0)", "endRemoveRows()",
                      "beginMoveRows(0, 0, 3)", "endMoveRows()", "beginRemoveRows(0, 2)", "endRemoveRows()",
                      "beginInsertRows(0, 0)", "endInsertRows()"], BridgeLog.Signals(log));
    }

    [Fact]
    public void ListModelEditsSignalTheirRowsAndIndexesOutOfRangeThrow()
    {
        var model = new QMLListModel<string>();
        var log = BridgeLog.Capture(() =>
        {
            model.Add("a");
            model.Add("c");
            // The list is now [a, b, c], so removing "c" later removes row 2.
            model.Insert(1, "b");
            // Replacing an item signals dataChanged for its row, not a remove and an insert.
            model[0] = "A";
            Assert.True(model.Remove("c"));
            // Removing an absent item returns false and signals nothing.
            Assert.False(model.Remove("x"));
            model.RemoveAt(0);
        });

        Assert.Equal(["b"], model);
        Assert.Equal(["beginInsertRows(0, 0)", "endInsertRows()", "beginInsertRows(1, 1)", "endInsertRows()",
                      "beginInsertRows(1, 1)", "endInsertRows()", "dataChanged(0, 0)",
                      "beginRemoveRows(2, 2)", "endRemoveRows()", "beginRemoveRows(0, 0)", "endRemoveRows()"], BridgeLog.Signals(log));
        // One item remains, so index 2 is out of range.
        Assert.Throws<ArgumentOutOfRangeException>(() => model.Insert(2, "z"));
    }

    [Fact]
    public void SourceDoesNotKeepItsModelAlive()
    {
        var source = new ObservableCollection<int> { 1 };
        var model = ModelOf(source);
        // The model is reachable only through the weak reference, so the source's event must not
        // root it.
        GC.Collect();
        GC.WaitForPendingFinalizers();

        Assert.False(model.TryGetTarget(out _));
        // Changing the source after its model is collected must not throw.
        source.Add(2);
    }

    /// <summary>
    /// With no inlining, the model's only strong reference ends with this call's frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static WeakReference<object> ModelOf(ObservableCollection<int> source) => new(new QMLReadOnlyListModel<int, int>(source, number => number));
}
