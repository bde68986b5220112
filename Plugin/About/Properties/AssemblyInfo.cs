using DingTalkRevokeMsgPatcher.Entity.Attributes;

[assembly: Plugin(Id = 99999, ImageIndex = 3, Parent = 99999, Name = "关于", Description = "关于本程序的介绍以及使用说明")]
