/*
 * Two holder classes, each wrapping one list that its constructor starts empty; either setter
 * accepts any list, including null.
 */
using System.Collections.Generic;

public class RecordList
{
    private List<Equipment> records;

    public RecordList ()
    {
        Records = new List < Equipment>() ;
    }

    public List<Equipment> Records { get => records ; set => records = value ; }
}

public class TaskList
{
    private List<Pokemon2> tasks;

    public TaskList ()
    {
        Tasks = new List<Pokemon2>() ;
    }

    public List<Pokemon2> Tasks { get => tasks ; set =>tasks = value ; }
}
