/*
 * Builds one rich-text string from the serialized title and content entries and assigns it, once
 * in Start, to the Text component on this GameObject.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// PrivacyPolicy的脚本
/// </summary>
public class PrivacyPolicyText : MonoBehaviour
{
    public List<PrivacyPolicyContent> contents;

    private Text labContent;

    // Start is called before the first frame update
    void Start()
    {
        labContent = this.gameObject.GetComponent<Text>();
        doWork();
    }

    void doWork()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        for (int i = 0; i < contents.Count; i++)
        {
            sb.Append("\r\n");
            // Each entry begins with a line break, and its title is followed by a blank line; the
            // size tag only takes effect if rich text is enabled on the Text.
            sb.Append("<size=47>"+contents[i].title+"</size>");
            sb.Append("\r\n");
            sb.Append("\r\n");
            sb.Append(contents[i].content);
            sb.Append("\r\n");
        }

        labContent.text = sb.ToString();
    }

    [System.Serializable]
    public class PrivacyPolicyContent
    {
        public string title;
        public string content;
    }
}
