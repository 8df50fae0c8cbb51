/*
 * Extends the berry tree with the watering and theft records and a settable time left to ripen.
 */
using System;

public interface IBerryTree2 : IBerryTree, IEntity, IBerryRecords
{
    TimeSpan RemainRipeTime { get; set; }
}
