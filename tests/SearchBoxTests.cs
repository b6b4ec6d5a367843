/*
 * Tests that typing codes or names into the search boxes resolves them to keys, codes and shown
 * text. Every box in a fact goes through Type onto one shared form. Type adds the box, shows the
 * form and writes into the box's private _text TextBox. The fact then reads the resolved
 * properties. Ui.Start runs in the constructor before any box exists, and Dispose closes the form.
 */
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using System;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// The search boxes: a code typed (several, comma-separated, where the box selects more) is
    /// resolved from the stand-in's rows.
    /// </summary>
    public class SearchBoxTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each fact, so boxes from different facts never share
        /// this form.
        /// </summary>
        private readonly Form _form = new Form();

        public SearchBoxTests()
        {
            // xUnit calls the constructor once per fact, so every fact begins with its own
            // Ui.Start.
            Ui.Start();
        }

        public void Dispose()
        {
            _form.Close();
        }

        /// <summary>
        /// The box on a shown form, with the code typed into it.
        /// </summary>
        private T Type<T>(T box, string text) where T : Control
        {
            // The box is added and the form shown before any text is set, so the box is already on
            // a visible form when its text changes.
            _form.Controls.Add(box);
            _form.Show();
            // _text is private, so Ui.Get reaches it by name, and setting its Text acts as the
            // typing.
            Ui.Get<TextBox>(box, "_text").Text = text;
            return box;
        }

        [Fact]
        public void ScbBoxesResolveTypedCodes()
        {
            ScbGoods goods = new ScbGoods { MultiSelect = true, DisplayMember = "GoodsCode" };
            int changes = 0;
            goods.SearchedItemChanged += (s, e) => changes++;
            // The second code is lower case and the third matches nothing. So the expected "1,3"
            // shows a case-insensitive match with XX dropped, and a count of 1 shows one event for
            // the whole text.
            Type(goods, "G1001, g3001,XX");
            Assert.Equal("1,3", goods.CheckedPKMember);
            Assert.Equal(1, changes);
            Assert.Equal("2", Type(new ScbGMouldType { MultiSelect = true }, "低压成型线").CheckedPKMember);
            ScbGroutingLine line = Type(new ScbGroutingLine { DisplayMember = "GroutingLineCode" }, "高压二线");
            // OnLeave is protected and raised by name. The typed name is replaced by the code L03
            // only after leaving.
            Ui.Raise(Ui.Get<TextBox>(line, "_text"), "OnLeave", EventArgs.Empty);
            Assert.Equal(3, line.SearchedPKMember);
            Assert.Equal("L03", line.Text);

            // A worker is found by code, the name shown on leaving; a user who is no worker is not.
            ScbUser user = new ScbUser { IsWorker = true };
            int loads = 0;
            user.TextValueChanged += (s, e) => loads += user.SearchedPKMember;
            // Key 0 means nothing was found.
            Assert.Equal(0, Type(user, "ADMIN").SearchedPKMember);
            Ui.Get<TextBox>(user, "_text").Text = "SC001";
            Ui.Raise(Ui.Get<TextBox>(user, "_text"), "OnLeave", EventArgs.Empty);
            // loads adds the current key at each TextValueChanged, so the ADMIN lookup adds
            // nothing and the expected 8 is twice the key 4.
            Assert.Equal(new object[] { 4, "SC001", "王芳", 8 }, new[] { user.SearchedPKMember, user.SearchedValue, user.Text, loads });
            // InitValue takes the shown name first and the code second, and the key follows from
            // the code.
            user.InitValue("李强", "ZJ002");
            Assert.Equal(new object[] { 3, "ZJ002", "李强" }, new[] { user.SearchedPKMember, user.SearchedValue, user.Text });
            user.ClearValue();
            Assert.Equal(0, user.SearchedPKMember);
        }

        [Fact]
        public void DkBoxesResolveTypedCodes()
        {
            // The text mixes a code with a name, and both resolve, giving IDs 2,3 and codes
            // P02,P03.
            dkProcedureSearchBox procedure = Type(new dkProcedureSearchBox { SelectMore = true, Title = "工序" }, "P02,施釉");
            Assert.Equal(new[] { "2,3", "P02,P03" }, new[] { procedure.ProcedureIDS, procedure.ProcedureCode });
            procedure.ProcedureIDS = null;
            Assert.Equal("", procedure.Text);
            Assert.Equal("1,2", Type(new dkproductionLineSearchBox { SelectMore = true }, "PL1,PL2").ProductionLineIDS);
            dkGoodsCodeSearchBox goods = Type(new dkGoodsCodeSearchBox(), "G2001");
            // GoodsID is nullable: ClearControl leaves null here, where ScbUser's ClearValue
            // leaves key 0.
            Assert.Equal(2, goods.GoodsID);
            goods.ClearControl();
            Assert.Null(goods.GoodsID);
        }
    }
}
