/*
 * Pairs an EVE.Net jump clone record with a list of its implants. The parameterless and
 * one-argument constructors pass in a new empty list. Implants is null only if the three-argument
 * constructor is given null.
 */
using System.Collections.Generic;

using EVE.Net;
using EVE.Net.Character;
using static EVE.Net.Character.CharacterSheet;

namespace APIchecker
{
  public class Jumpclone
  {
    public JumpClone JumpClone;
    public List<JumpCloneImplants> Implants;
    
    public Jumpclone()
      : this(null, new List<JumpCloneImplants>())
    {
    }

    public Jumpclone(JumpClone jumpclone)
      : this(jumpclone, new List<JumpCloneImplants>())
    {
    }

    public Jumpclone(JumpClone jumpclone, List<JumpCloneImplants> implants)
    {
      this.JumpClone = jumpclone;
      this.Implants = implants;
    }
  }
}
