/*
 * Gives every implementer a default setter that stores a save-data slot item record.
 */
using UnityEngine;

public interface ISlotItemDataSave 
{
    public Global.Save.SlotItemData slotItemData { get; set; }

    public void SetSlotItemData(Global.Save.SlotItemData slotItemData_) 
    {
        slotItemData = slotItemData_;
    }
    
}
