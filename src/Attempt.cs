/*
 * Plain serializable record of one score, with its date, game and user.
 */
using System;

[Serializable] 
public class Attempt
{
    public string scoreDate;
    public long score;
    public long updated;
    public string gameId;
    public string userId;
    public string userName;

    public Attempt()
    {

    }
}
