/*
 * Carries scan, selection and stealth deltas that Target adds to its counters on receipt.
 */
using System;

[Serializable]
public class TargetMessage : ObjectMessage<TargetMessage>
{
	public int Scan;
	public int Selected;
	public int Stealth;
	
	public TargetMessage(int p_scan, int p_selected, int p_Stealth)
    {
		this.Scan = p_scan;
		this.Selected = p_selected;
		this.Stealth = p_Stealth;
	}
}
