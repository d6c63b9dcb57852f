/*
 * Rebuilds a task-panel list from mission Variants, keeping only entries whose type matches the
 * requested type. It reuses existing template_mis_line rows by index and otherwise instantiates
 * template_line under lineParent. When rmmistype is positive, the row whose rmistype matches is
 * toggled on after a 500 ms timer, and other rows are toggled off at once. Afterwards the
 * TaskPanel shows its right pane if an active row exists, else its info pane.
 */
using System.Collections.Generic;
using UnityEngine;
using Cross;


public class template_mis : MonoBehaviour
{
    public GameObject template_line;
    public GameObject lineParent;
    public UILabel name;

    public void UpdateMis(List<Variant> data, int type, int rmmistype = 0)
    {
        NGUITools.DestroyChildren(lineParent.transform);

        template_mis_line[] mislines = lineParent.GetComponentsInChildren<template_mis_line>(true);
        for (int i = 0; i < data.Count; i++) {
            Variant d = data[i];
            // Type 4 lists need rmistype, which the rmmistype matching below reads.
            if (!d.ContainsKey("rmistype") && type == 4)
            {
                continue;
            }
            if (!d.ContainsKey("type"))
            {
                continue;
            }
            if (type == d["type"]._int)
            {
                template_mis_line tml = null;
                if (i < mislines.Length) {
                    // use old
                    tml = mislines[i];
                    tml.gameObject.SetActive(true);
                    tml.misData = d;
                    tml.UpdateMis();

                } else {
                    // use new
                    GameObject goline = Instantiate(template_line) as GameObject;
                    goline.transform.parent = lineParent.transform;
                    // Resets the scale after reparenting so the new row is not left scaled by the
                    // parent change.
                    goline.transform.localScale = Vector3.one;

                    tml = goline.GetComponent<template_mis_line>();
                    goline.SetActive(true);
                    tml.misData = d;
                    tml.UpdateMis();
                }
                if (rmmistype > 0) {
                    if (tml.misData.ContainsKey("rmistype") && (int)tml.misData["rmistype"] == rmmistype)
                    {
                        APP.Instance.timer.doOnce(500, () =>
                        {
                            tml.GetComponent<UIToggle>().value = true;
                        }, true);
                    }
                    else {
                        tml.GetComponent<UIToggle>().value = false;
                    }
                }


            }
        }

        // GetComponentInChildren without includeInactive ignores inactive objects, so if every row
        // was hidden by UpdateMis for a clan task, the list counts as empty.
        if (lineParent.GetComponentInChildren<template_mis_line>() == null)
        {
            GUIManager.TaskPanel.right.SetActive(false);
            GUIManager.TaskPanel.info.SetActive(true);
        }
        else
        {
            GUIManager.TaskPanel.right.SetActive(true);
            GUIManager.TaskPanel.info.SetActive(false);
        }
    }


}
