// Stand-in for the group board host (ProvisionData "board", MYCALL_API_GRPURL = /mybell/groupscm/): the boards
// of a shop group (GROUP_ID of the accounts) and their notes, kept in the Store. A shop reads and writes the
// boards of its own group; only a note's writer changes or deletes it. Boards are made with the console command
// `board GROUP_ID NAME [DESCRIPTION]`.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;

namespace StandInServer
{
    public class BoardRecord
    {
        public int BBS_ID;
        public string GROUP_ID;
        public string NAME;
        public string DESCRIPTION;
        public string TYPE;
        public string FIXED;
    }

    public partial class HttpApi
    {
        public BoardRecord AddBoard(string groupId, string name, string description)
        {
            var b = new BoardRecord { BBS_ID = _store.NextSeq(), GROUP_ID = groupId, NAME = name, DESCRIPTION = description ?? "", TYPE = "B", FIXED = "N" };
            lock (_store.Lock) _store.Data.Boards.Add(b);
            _store.Save();
            return b;
        }

        private static string GroupOf(Account a)
        {
            string g;
            return a != null && a.Info.TryGetValue("GROUP_ID", out g) ? g ?? "" : "";
        }

        /// <summary>The board calls (name lower-cased); null for the other names and for notes without a board.</summary>
        private Reply Board(string name, NameValueCollection form)
        {
            Account a = _store.Find(form["ID"]);
            string group = GroupOf(a);
            int bbsId = ParseInt(form["BBS_ID"], 0);
            BoardRecord board;
            lock (_store.Lock) board = _store.Data.Boards.Find(b => b.BBS_ID == bbsId && group != "" && b.GROUP_ID == group);
            switch (name)
            {
                case "getbbslist":
                {
                    var values = new XElement("Values");
                    lock (_store.Lock)
                        foreach (BoardRecord b in _store.Data.Boards.Where(b => group != "" && b.GROUP_ID == group))
                            values.Add(new XElement("value", new XElement("id", b.BBS_ID), new XElement("name", b.NAME),
                                new XElement("desc", b.DESCRIPTION), new XElement("type", b.TYPE), new XElement("fixed", b.FIXED)));
                    return a == null ? Xml(Envelope(false, "등록되지 않은 아이디입니다.", null)) : Xml(Envelope(true, "", values));
                }
                case "getboardnotelistcount":
                case "getboardnotelist":
                {
                    if (board == null) return Xml(Envelope(false, "없는 게시판입니다.", null));
                    List<Note> notes;
                    lock (_store.Lock)
                        notes = _store.Data.Notes.Where(n => n.BBS_ID == bbsId && (form["TYPE"] == null || n.TYPE == form["TYPE"]))
                            .OrderByDescending(n => n.CREATE_DT).ThenByDescending(n => n.SEQ).ToList();
                    if (name == "getboardnotelistcount")
                        return Xml(Envelope(true, "", new XElement("Values", new XElement("cnt", notes.Count))));
                    int start = ParseInt(form["START"], 0), cnt = ParseInt(form["CNT"], -1);
                    var page = notes.Skip(start);
                    if (cnt >= 0) page = page.Take(cnt);
                    var values = new XElement("Values");
                    int num = start;
                    foreach (Note n in page)
                    {
                        Account writer = _store.Find(n.WRITER);
                        values.Add(new XElement("value", new XElement("seq", n.SEQ), new XElement("bbsid", n.BBS_ID), new XElement("type", n.TYPE),
                            new XElement("title", n.TITLE), new XElement("note", n.NOTE), new XElement("wri", n.WRITER),
                            new XElement("wnm", writer != null && writer.Info.ContainsKey("COMP_NAME") ? writer.Info["COMP_NAME"] : n.WRITER),
                            new XElement("rcnt", n.READ_CNT), new XElement("rseq", 0), new XElement("pub", "Y"),
                            new XElement("cdt", n.CREATE_DT.ToString("yyyy-MM-dd HH:mm:ss")), new XElement("num", ++num)));
                    }
                    return Xml(Envelope(true, "", values));
                }
                case "addboardnote":
                {
                    if (bbsId <= 0) return null;
                    if (board == null) return Xml(Envelope(false, "없는 게시판입니다.", null));
                    var n = new Note { SEQ = _store.NextSeq(), BBS_ID = bbsId, TYPE = form["TYPE"], TITLE = form["TITLE"], NOTE = form["NOTE"], WRITER = a.UID, CREATE_DT = DateTime.Now };
                    lock (_store.Lock) _store.Data.Notes.Add(n);
                    _store.Save();
                    return Xml(Envelope(true, "", new XElement("Values", "T")));
                }
                case "updateboardnote":
                case "deleteboardnote":
                {
                    int seq = ParseInt(form["SEQ"], -1);
                    Note n;
                    lock (_store.Lock) n = _store.Data.Notes.Find(x => x.SEQ == seq && x.BBS_ID > 0);
                    if (n == null) return name == "deleteboardnote" ? null : Xml(Envelope(false, "없는 글입니다.", null));
                    if (a == null || !string.Equals(n.WRITER, a.UID, StringComparison.OrdinalIgnoreCase))
                        return Xml(Envelope(true, "작성자만 수정, 삭제할 수 있습니다.", new XElement("Values", "F")));
                    lock (_store.Lock)
                    {
                        if (name == "deleteboardnote") _store.Data.Notes.Remove(n);
                        else { n.TITLE = form["TITLE"]; n.NOTE = form["NOTE"]; }
                    }
                    _store.Save();
                    return Xml(Envelope(true, "", new XElement("Values", "T")));
                }
            }
            return null;
        }
    }
}
