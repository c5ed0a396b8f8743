using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Commons.ModelCore;

namespace ManagerBase.Tests;

public class UndoRedoTests
{
    /// <summary>
    /// Thickness goes through SetValue, so each change is recorded in the service returned by
    /// GetUndoRedoService.
    /// </summary>
    private class Plate : RelationalObject
    {
        private readonly IUndoRedoService _undoRedoService;
        private double _thickness;

        public Plate(IUndoRedoService undoRedoService) => _undoRedoService = undoRedoService;

        public double Thickness
        {
            get => _thickness;
            set => SetValue(ref _thickness, value, nameof(Thickness));
        }

        protected override IUndoRedoService GetUndoRedoService() => _undoRedoService;
    }

    [Test]
    public void Undo_RestoresEarlierValue_RedoReappliesIt()
    {
        var service = new UndoRedoService(new JournalService(new EventAggregator()), null);
        // The initializer's 12 is also a recorded change. That is why two Undo calls from 15 reach
        // the field's initial 0.
        var plate = new Plate(service) { Thickness = 12 };

        plate.Thickness = 15;
        service.Undo();
        Assert.That(plate.Thickness, Is.EqualTo(12));

        service.Redo();
        Assert.That(plate.Thickness, Is.EqualTo(15));

        service.Undo();
        service.Undo();
        Assert.That(plate.Thickness, Is.EqualTo(0));
        Assert.That(service.CanUndo(), Is.False);
    }

    [Test]
    public void NewChange_AfterUndo_ClearsRedo()
    {
        var service = new UndoRedoService(new JournalService(new EventAggregator()), null);
        var plate = new Plate(service) { Thickness = 12 };
        plate.Thickness = 15;

        service.Undo();
        // A new change after Undo drops the pending redo of 15; one Undo then returns to 12.
        plate.Thickness = 20;

        Assert.That(service.CanRedo(), Is.False);
        service.Undo();
        Assert.That(plate.Thickness, Is.EqualTo(12));
    }
}
