/*
 * An empty serializable class; it carries no fields or behaviour.
 */
using System;

namespace IHDbLibrary
{
    [Serializable]
    public class Team
    {
    }
}
