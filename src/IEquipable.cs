/*
 * Lets a character hold one equipment slot per body part, put equipment objects into those slots
 * and take them out again. The implementer supplies a serialized list of slot records and a
 * dictionary keyed by body part. JudgeDictNull builds the dictionary from the list on first use,
 * and Wear copies the dictionary back into the list afterwards. Slot records are structs, so every
 * change replaces the whole dictionary entry. Wear reparents the equipment under the slot's
 * transform, applies the slot offsets and passes the wearer's instance id to the equipment.
 */
using System.Collections.Generic;
using UnityEngine;

public interface IEquipable
{
    public List<EquipBodyData> AllequipableDatas { get; }
    public Dictionary<EquipMent_Bodypart,EquipBodyData> AllequipableDatasDict { get; set;}
    [System.Serializable]
    public struct EquipBodyData
    {
        public EquipMent_Bodypart eqp_part;
        public Transform eqp_pos;
        public MonoBehaviour Aim;
        public SpriteRenderer eqp_layer;
        public Vector3 eqp_offsetpos;
        public Vector3 eqp_offsetElur;
        /// <summary>
        /// A null value means the slot is free; PartIsWeared and TakeOff test this field.
        /// </summary>
        [HideInInspector] public IEquipMent equipMent;
       
         
    }
    public enum EquipMent_Bodypart
    {
        head,
        Hand,
        body,
        foot,
        bothhand,
        lefthand,
    }
    public EquipBodyData GetBodyData(EquipMent_Bodypart part)
    {
        // The Dictionary indexer throws KeyNotFoundException when the list had no entry for this
        // part.
        JudgeDictNull();
        return AllequipableDatasDict[part];
    }
    public EquipBodyData Wear(IEquipMent equipMent_)
    {
        return Wear(equipMent_, equipMent_.Aim_Part);
    }
    public EquipBodyData Wear(IEquipMent equipMent_,EquipMent_Bodypart bodypart)
    {
        JudgeDictNull();
        EquipBodyData data = AllequipableDatasDict[bodypart];
        // Whatever already sits in the slot is unequipped first, but its record is overwritten
        // below and it is not returned to the caller.
        data.equipMent?.UnEquip();

        // The record is rebuilt with the new equipment, since assigning to data would change only
        // the local copy of the struct.
        AllequipableDatasDict[bodypart] = new EquipBodyData()
        {
            eqp_part = bodypart,
            eqp_pos = data.eqp_pos,
            Aim = data.Aim,
            eqp_layer = data.eqp_layer,
            eqp_offsetpos = data.eqp_offsetpos,
            eqp_offsetElur = data.eqp_offsetElur,
            equipMent = equipMent_,
        };

        // The equipment must be a MonoBehaviour, because its transform is used in the next lines.
        MonoBehaviour monoequipable = equipMent_ as MonoBehaviour;
        monoequipable.transform.parent = data.eqp_pos;
        // All three axes get the value MyTools.GetAbs returns for the current x scale, so the
        // scale becomes uniform.
        monoequipable.transform.localScale = MyTools.GetAbs(monoequipable.transform.localScale.x) * Vector3.one;
        monoequipable.transform.localPosition = data.eqp_offsetpos;
        monoequipable.transform.localEulerAngles = data.eqp_offsetElur;

        // Sorting layers are passed on only when both the wearer and the equipment implement
        // Ilayer_show, with the slot renderer's sortingOrder as the base.
        var ilayer_show = this as Ilayer_show;
        if (ilayer_show != null)
        {
            (monoequipable as Ilayer_show)?.SetLayer(AllequipableDatasDict[bodypart].eqp_layer.sortingOrder, ilayer_show.DefaultLayer, ilayer_show.NowLayerRange);
        }


        
        equipMent_.Equip(new IEquipMent.EquiperData((this as MonoBehaviour).gameObject.GetInstanceID()));
        // Rebuilds the serialized list from the dictionary so the list matches the new slot
        // contents, in the dictionary's enumeration order.
        AllequipableDatas.Clear();
        foreach (var item in AllequipableDatasDict)
        {
            AllequipableDatas.Add(item.Value);
        }
        return AllequipableDatasDict[bodypart];
    }

    public void JudgeDictNull()
    {
        if (AllequipableDatasDict == null)
        {
            AllequipableDatasDict = new();
            foreach (var item in AllequipableDatas)
            {
                // If two list entries share a body part, Add throws ArgumentException.
                AllequipableDatasDict.Add(item.eqp_part, item);
            }
        }
    }
    public List<IEquipMent> TakeOffAll()
    {
        List<IEquipMent> result = new();
        foreach (var item in AllequipableDatas)
        {
            // TakeOff writes only to the dictionary, so the list being looped over is not
            // modified. Empty slots return null and are skipped.
            var takenOff = TakeOff(item.eqp_part);
            if (takenOff != null)
            {
                result.Add(takenOff);
            } 
        }
        return result;
    }
    public IEquipMent TakeOff(IEquipMent iEquipMent)
    {
        return TakeOff(iEquipMent.Aim_Part);
    }
    public IEquipMent TakeOff(EquipMent_Bodypart aimpart)
    {
        JudgeDictNull();
        EquipBodyData data = AllequipableDatasDict[aimpart];
        if (data.equipMent != null)
        {
            AllequipableDatasDict[aimpart] = new EquipBodyData()
            {
                eqp_part = data.eqp_part,
                eqp_pos = data.eqp_pos,
                Aim = data.Aim,
                eqp_layer = data.eqp_layer,
                eqp_offsetpos = data.eqp_offsetpos,
                eqp_offsetElur = data.eqp_offsetElur,
               equipMent = null,
            };
            // The slot is cleared before UnEquip runs, and data still holds the old equipment,
            // which is what gets returned.
            data.equipMent.UnEquip();
        }
        return data.equipMent;



    }

    public bool PartIsWeared(EquipMent_Bodypart aimpart , out EquipBodyData get)
    {
        JudgeDictNull();
        // Returns false both when the part has no slot and when the slot is empty. get holds the
        // slot record whenever the slot exists.
        if (AllequipableDatasDict.TryGetValue(aimpart, out get)&&get.equipMent != null)
        {
            return true;
        }
        return false;
    }
    public bool IsHavePart(EquipMent_Bodypart aimpart, out EquipBodyData get)
    {
        JudgeDictNull();
        if (AllequipableDatasDict.TryGetValue(aimpart, out get))
        {
            return true;
        }
        return false;
    }
}
