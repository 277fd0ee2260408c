/*
 * Maps each integer index from 0 through 589 to one private helper call, and GetViewAt hands that
 * helper's KeyValuePair<string, string> back through the Entity Framework EntityViewContainer type
 * it overrides. The method keeps no state of its own. It tests the index against one constant
 * after another, returns the result of the first branch whose constant matches, and throws
 * IndexOutOfRangeException when none matches. Because the tests run in order, a lookup costs the
 * index plus one comparisons: index 0 needs one test and index 589 needs 590. Callers may ask for
 * indexes in any order, and asking for the same index again runs the same branch and helper again.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : EntityViewContainer
    {
        /// <summary>
        /// Finds the pair for one index by a linear search over integer constants. The valid range
        /// is exactly 0 to 589 inclusive, with no gaps, so a caller counting up from zero gets 590
        /// results and then the exception at 590. The index is not checked up front, so a negative
        /// or too-large value is rejected only after all 590 tests have failed. There is no try or
        /// catch, so any exception a helper throws passes straight out to the caller unchanged.
        /// </summary>
        protected override System.Collections.Generic.KeyValuePair<string, string> GetViewAt(int index)
        {
            // The doubled parentheses are plain grouping and change nothing, so each test is an
            // ordinary int equality. Index 0 is matched by this first test, which makes it the
            // cheapest lookup at a single comparison.
            if ((index == 0))
            {
                // The helper takes no arguments, so the pair it yields cannot depend on index;
                // which helper each branch names is the only thing that fixes the mapping from
                // index to pair. Nothing is cached, so two calls with 0 run this helper twice.
                return cf19c5e061c2a22509ad8ea6b917d34e1();
            }
            // Every branch ends in return, so once a test matches, no later test runs. Index 1
            // reaches this test only because the test for 0 failed, which makes this the second
            // comparison.
            if ((index == 1))
            {
                // KeyValuePair<string, string> is a struct, so returning it copies the pair's two
                // string references to the caller. The strings themselves are not duplicated.
                return c96a82cb4c394b4ec12994fe2d69ea4e3();
            }
            if ((index == 2))
            {
                return cea40283c08490c548bce207a0141ae6f();
            }
            if ((index == 3))
            {
                return c14dee51812ed1ebbe3b1960391b162ef();
            }
            if ((index == 4))
            {
                return cee530d33ce4313beeaca29382786567e();
            }
            if ((index == 5))
            {
                return ceb980322955acc30a25d457ecaa309f3();
            }
            if ((index == 6))
            {
                return c07afa7ab186f5f94c3471a19419f8eda();
            }
            if ((index == 7))
            {
                return cb4653dd981675f1bbe8a132b8a580c4d();
            }
            if ((index == 8))
            {
                return ceb5cc870135bf8d8f72148ba37718656();
            }
            // Worked cost: a request for 9 fails the nine tests for 0 through 8 and matches here
            // on the tenth. For every value in range, the number of comparisons is the index plus
            // one.
            if ((index == 9))
            {
                return c562fa0d789c3a57631419dec481d97dc();
            }
            if ((index == 10))
            {
                return c22c32168be045b7a05dcca16df2a7e56();
            }
            if ((index == 11))
            {
                return c8464034f9c28bc6278993850170ff6dd();
            }
            if ((index == 12))
            {
                return c07d4b45e8cf5580aaad897b388cb418b();
            }
            if ((index == 13))
            {
                return ce379d952bf7d2b87f9017e3a0662325b();
            }
            if ((index == 14))
            {
                return cf4d4f11c1af8ee8ccf420892acc2af0a();
            }
            if ((index == 15))
            {
                return c80776e06b4e04a1bfc52536cafd02b92();
            }
            if ((index == 16))
            {
                return cdd3e221c59aa92012a9ccdfc63186029();
            }
            if ((index == 17))
            {
                return c311a3d84788c5f4728c2e4187016ab65();
            }
            if ((index == 18))
            {
                return c77c545d572f3b49c5a1fb0d6a5bfcedc();
            }
            if ((index == 19))
            {
                return c16d8598a571fada5042bb28f4e96988b();
            }
            if ((index == 20))
            {
                return c442cada53232eb84c5d7e641630e4d57();
            }
            if ((index == 21))
            {
                return c16392f8cafc37d12da7864027aa1062a();
            }
            if ((index == 22))
            {
                return c5a77e0e53e651f46491dd4ca2a472d16();
            }
            if ((index == 23))
            {
                return ca60eebfa7098d35411f708a2c27f842b();
            }
            if ((index == 24))
            {
                return c34b20eb1d675b226f1ea62c893ecdfc7();
            }
            if ((index == 25))
            {
                return c24044a57a74276d6b7bf65456621f93b();
            }
            if ((index == 26))
            {
                return c09501f40463780129128b7e4d57022b6();
            }
            if ((index == 27))
            {
                return c42418271197dbd0a590c592a053fc98e();
            }
            if ((index == 28))
            {
                return c6213a076d75a5a42e7e24dd4d106b20f();
            }
            if ((index == 29))
            {
                return cb0c76f9af0126f26d1a035982f526b0d();
            }
            // The method reads and writes no fields. Calling it from several threads at once
            // therefore shares nothing in this method itself; each call only walks the chain and
            // invokes the one matching helper.
            if ((index == 30))
            {
                return c58e847adc8471455c63f9e81cb8ead71();
            }
            if ((index == 31))
            {
                return cc4fa83ed47391d392d758a0ec10472fc();
            }
            if ((index == 32))
            {
                return c5aa9edf5d56e050798ebdf7eb72386dc();
            }
            if ((index == 33))
            {
                return c5c200f638ce2211eb88adce6b4575b00();
            }
            if ((index == 34))
            {
                return c3aec46c0f2c0356c8ea0921e23bf2eb5();
            }
            if ((index == 35))
            {
                return c6aa6896eb615554f11ac887d55ff5cf8();
            }
            if ((index == 36))
            {
                return c3efa4ea0d158cbc444c439c452a636f4();
            }
            if ((index == 37))
            {
                return cd7c1b5b54ec7254371b0b3cc85e1b89f();
            }
            if ((index == 38))
            {
                return c805c28e94374ca6dab586997c7f8ce37();
            }
            if ((index == 39))
            {
                return c8db405510e5c6b53d8300552f845f563();
            }
            if ((index == 40))
            {
                return c38547f0c2fad87509f81123d01bcb907();
            }
            if ((index == 41))
            {
                return c8c4fa1403de5f0677aac60e9373ef8a1();
            }
            if ((index == 42))
            {
                return c73d14e5a0d644c08a681ddbfbd35ee8c();
            }
            if ((index == 43))
            {
                return cf4353ace25124d023be1e9e49cb81bf5();
            }
            if ((index == 44))
            {
                return c443f1a0030d29db63a531d8e35fc8e78();
            }
            if ((index == 45))
            {
                return c0a90e9785f9c37f1c44bea738539e95a();
            }
            if ((index == 46))
            {
                return c16b69ec47a6a117755fd2cce7ecbf16c();
            }
            if ((index == 47))
            {
                return cd28698883b005e8a0fb98288759c75f5();
            }
            if ((index == 48))
            {
                return c68445b08a11637e17336d1136234b769();
            }
            if ((index == 49))
            {
                return c4b7348346aaa1499525ee00b424c7257();
            }
            // If two branches ever tested the same constant, only the earlier one could match and
            // the later helper would never run. Any edit to this chain must therefore keep each
            // constant from 0 to 589 appearing exactly once.
            if ((index == 50))
            {
                return c715aacee98d8ff4161dcef498324ebb3();
            }
            if ((index == 51))
            {
                return c304725363a9de4e3a5784a6025ad6138();
            }
            if ((index == 52))
            {
                return c33584e84d8a80602f3a9ce089125adb1();
            }
            if ((index == 53))
            {
                return c15cabe780af16cf7c42f3b61515630aa();
            }
            if ((index == 54))
            {
                return cea78b3c809c6cb82bb8f22f2cbb605d5();
            }
            if ((index == 55))
            {
                return cad311b3191deff36b82d2e23dc58594c();
            }
            if ((index == 56))
            {
                return c9cee16f1f1252133226fa23164944b61();
            }
            if ((index == 57))
            {
                return c7961e8f8e6c9cac1564d61bd10eff611();
            }
            if ((index == 58))
            {
                return c19c00e81a35805c85bdcb83c82d7e3d8();
            }
            if ((index == 59))
            {
                return c106d8107494d65eacbe67b2a4b5b4740();
            }
            // Deleting a branch such as this one would leave 60 unmatched. A request for 60 would
            // then fail all 589 remaining tests and throw, and a caller counting up from zero
            // would stop at 60 instead of reaching 590 results.
            if ((index == 60))
            {
                return c3d65e301b1861f38dc3b49b81bb209bd();
            }
            if ((index == 61))
            {
                return cfd1fa298265ae37f0faed39ed88982c9();
            }
            if ((index == 62))
            {
                return cc1d5d0da3b816c713a078a3b6e5a8e75();
            }
            if ((index == 63))
            {
                return c92cccc6414f5ba0d861a3ba992972155();
            }
            if ((index == 64))
            {
                return c784cbe2d0f398ae2eb9ce99d89023c56();
            }
            if ((index == 65))
            {
                return cdeaf9e90eb17cdaaa758c7063729cb6b();
            }
            if ((index == 66))
            {
                return c666008167b2962f810d9ae8d865c276e();
            }
            if ((index == 67))
            {
                return c1584fa6087014dab2886b7117a4e660b();
            }
            if ((index == 68))
            {
                return c8a93fd89e85fbb778720ec60514a2cfa();
            }
            if ((index == 69))
            {
                return cc987fbdea1373be6b08d01a2e323f3c0();
            }
            if ((index == 70))
            {
                return c11afbaec844fc4da7057af21f3490b6a();
            }
            if ((index == 71))
            {
                return c36694724cd53e14691155321466c67fd();
            }
            if ((index == 72))
            {
                return c74644c86e47f050e4bf92742026d6ce8();
            }
            if ((index == 73))
            {
                return c25b5c16b8b547d2e9e7996c180329895();
            }
            if ((index == 74))
            {
                return c71e7ebb561093a3cb44cd11176469c58();
            }
            if ((index == 75))
            {
                return c58ac5a0974cb50482f9bc089482899d7();
            }
            if ((index == 76))
            {
                return c3a76a8af714cca2aa4386bff15b21dac();
            }
            if ((index == 77))
            {
                return c047ed6c8a81ed928aa574461979bfc58();
            }
            if ((index == 78))
            {
                return c09c9b7620e4795458829dc7396dd37b6();
            }
            if ((index == 79))
            {
                return c917b7689b1b3a427afb726dd52475f16();
            }
            if ((index == 80))
            {
                return c1a8e4208a6cb8b60997aee0db090e68f();
            }
            if ((index == 81))
            {
                return c7e7bac26de1d57ef8c53b5fcda466c44();
            }
            if ((index == 82))
            {
                return cad93eac8ac6e1a240e8e3b564c319484();
            }
            if ((index == 83))
            {
                return c3c141d08f31b9714e926aef9dd581c12();
            }
            if ((index == 84))
            {
                return c58e9ac6a9637e19b5acf400ef8b54cd0();
            }
            if ((index == 85))
            {
                return c699b6beddba872ef32e7ddf9e43d68be();
            }
            if ((index == 86))
            {
                return c204ac6f1e1d28a786dc66c63cee60b95();
            }
            if ((index == 87))
            {
                return c25eb2b50a3a39cc393b720d4c258f953();
            }
            if ((index == 88))
            {
                return c78d731eb74d3fc41170502505203b72f();
            }
            if ((index == 89))
            {
                return ce66f773ddc3a248c70e84bca01c3c60e();
            }
            if ((index == 90))
            {
                return cdb0d1c313b43cb59533095bf16f57117();
            }
            if ((index == 91))
            {
                return c091f80b6bdf18b255eb48971b67165fe();
            }
            if ((index == 92))
            {
                return cd953b20240ac75be20f53db9389909e6();
            }
            if ((index == 93))
            {
                return c38ca7b34a4b189b9623dae31e498e86c();
            }
            if ((index == 94))
            {
                return c641ce6ad66607ebf9cb4b04a9ffc4438();
            }
            if ((index == 95))
            {
                return cf356fb59928b9f3da24ec635917285e4();
            }
            if ((index == 96))
            {
                return cedd3ca8d2bf3be11cdcf083448394105();
            }
            if ((index == 97))
            {
                return cfe7b3702e3865b3c01f14dc930192ae7();
            }
            if ((index == 98))
            {
                return c737b41fea35485a6c610b0a03673af06();
            }
            if ((index == 99))
            {
                return c05fd39d5c1b88813ec4e72415a39befe();
            }
            // A request for 100 fails the 100 tests for 0 through 99, matches here on comparison
            // 101, and then makes one helper call; no other helper is touched.
            if ((index == 100))
            {
                return c51f98628dac29adf75e99751a797e071();
            }
            if ((index == 101))
            {
                return cdd8611c261d561a2f85f45e9d73afb64();
            }
            if ((index == 102))
            {
                return cf0c440d9c03c0bb91da5760533c09444();
            }
            if ((index == 103))
            {
                return c116f4ec85179861c0886c99df088c9e5();
            }
            if ((index == 104))
            {
                return c2985457eccad09801956b0a6b431d5f8();
            }
            if ((index == 105))
            {
                return c2b1ec8f151604eedeb41d952f9835c4b();
            }
            if ((index == 106))
            {
                return c9927388b0d3a8744cbb22a090c207bd9();
            }
            if ((index == 107))
            {
                return c4dd89f5331a7b8738c6063b2a8d4a099();
            }
            if ((index == 108))
            {
                return c211b9b357f65a77350a849fdb73174c5();
            }
            if ((index == 109))
            {
                return cb50db0c49fbb64c1053b6647b6b7df45();
            }
            if ((index == 110))
            {
                return c2e9b6239f962b4c9931b578427a53d28();
            }
            if ((index == 111))
            {
                return c873214845754b2befa5945610e958a02();
            }
            if ((index == 112))
            {
                return c02ab48dcca007cbb7625b736a685bdd8();
            }
            if ((index == 113))
            {
                return c5acaf4cf197f2097c56c349413ef1d23();
            }
            if ((index == 114))
            {
                return cc425a8c6fafb862c5b6d077d3ea5cf5e();
            }
            if ((index == 115))
            {
                return cf2334e5f4c24a694e088c967040e19d5();
            }
            if ((index == 116))
            {
                return c5ae77c9e7c24aa3e12ab463b168bfae6();
            }
            if ((index == 117))
            {
                return cbb8a4b006d879572d3a5cbb301f1a9eb();
            }
            if ((index == 118))
            {
                return c3595e083022e5144011ef6b716647f99();
            }
            if ((index == 119))
            {
                return cbc2ec1b50913bd29cd19334fa3530f7c();
            }
            if ((index == 120))
            {
                return cb1c2e8572eabe0364db8af33620b49e3();
            }
            if ((index == 121))
            {
                return c29008ae55bf920107069b677d581e2c5();
            }
            if ((index == 122))
            {
                return c7a138aef3567cb537094960d0615cf5e();
            }
            if ((index == 123))
            {
                return c0674a809fa9ab9409a1624f1b0033088();
            }
            if ((index == 124))
            {
                return cefed159e7b001bd221389236e0e67d32();
            }
            // Test order affects only cost, not results, as long as each constant appears once.
            // Moving a whole branch together with its helper leaves every index mapped to the same
            // pair. Swapping just the helper names of two branches would instead exchange the
            // pairs those two indexes return.
            if ((index == 125))
            {
                return c440e681d1bea94dd6b8d4d2166b038a1();
            }
            if ((index == 126))
            {
                return c7403c0dde784e3c089006dd7986b79ec();
            }
            if ((index == 127))
            {
                return c6e1f09c1c7926ff58c36b9ca23759dfa();
            }
            if ((index == 128))
            {
                return c7f24ae53f74e0fe92a01a7693751d6eb();
            }
            if ((index == 129))
            {
                return c96991672a30fceda6a3a23371a66fedf();
            }
            if ((index == 130))
            {
                return cb73811f5e8470c127ab99e4251c78d24();
            }
            if ((index == 131))
            {
                return cf58932d79208b2c9f9e7302b2f377e9b();
            }
            if ((index == 132))
            {
                return c2a08e3e76188b491502f98ac5cdc0a13();
            }
            if ((index == 133))
            {
                return cfa1f94d1f4e4a0be9c3b1e4713f8f6e3();
            }
            if ((index == 134))
            {
                return c585aa490ff3b5df322a0e37ad6a4c8a4();
            }
            if ((index == 135))
            {
                return c02547d0044d93c7b922c6753e6620444();
            }
            if ((index == 136))
            {
                return c0f49c558a412af57e297d1f6b6f0d9e0();
            }
            if ((index == 137))
            {
                return c00d585c3434112b5d9e8802fdb2849d2();
            }
            if ((index == 138))
            {
                return c24a1be8cf3c5075575dd647eba0a83db();
            }
            if ((index == 139))
            {
                return cbd0d6658d994ece8835b55e1ff49d2a2();
            }
            if ((index == 140))
            {
                return cc075cc515c91c27d7312acd8b3757ba6();
            }
            if ((index == 141))
            {
                return cd5bd1f54f600e3500901c5c0a46c48c1();
            }
            if ((index == 142))
            {
                return c5c4d302dfaa73f79e4d802bb6f6e4900();
            }
            if ((index == 143))
            {
                return c2fc79d31cb3b52bb661cc8e94eaf63d9();
            }
            if ((index == 144))
            {
                return cbeef1c1cd56f9c8893bb9bfceba5658b();
            }
            if ((index == 145))
            {
                return c4afed2a41e5645c09a16f38dd6233f5e();
            }
            if ((index == 146))
            {
                return c19b3c195f15ad2053477d2ad54fc03fb();
            }
            if ((index == 147))
            {
                return c8627e387e14ca5b43ab97c1a3ee7cf8d();
            }
            if ((index == 148))
            {
                return cac3ea111d39e744d2c510a5e613f03e4();
            }
            if ((index == 149))
            {
                return c1876d8940f2999a99729fa7ecabcc10e();
            }
            // A walk from 0 up to and including 150 costs 151 × 152 / 2 = 11476 comparisons. That
            // is about 6.6 percent of the 174345 needed for the full range, so most of the cost
            // comes from the later indexes.
            if ((index == 150))
            {
                return c0f0948bbb0a869300b020fcf861d5a18();
            }
            if ((index == 151))
            {
                return cf287b54363da01daa88806e0911bb3da();
            }
            if ((index == 152))
            {
                return c6fd1a834442b4fa1bbbee5fe7a2da147();
            }
            if ((index == 153))
            {
                return cfbcc99044a93f626f1d7046c05952114();
            }
            if ((index == 154))
            {
                return c849903bf1fd08758d06d0dc8b6d26a30();
            }
            if ((index == 155))
            {
                return ccd93f3d65ef86d7311c18355ffb08ebb();
            }
            if ((index == 156))
            {
                return cd7733c8360ceeb56e001ffb67c1b689f();
            }
            if ((index == 157))
            {
                return cf46f8f360fc592bc0587eff05405616e();
            }
            if ((index == 158))
            {
                return ca44df1bf966230bc190d03e5dc1947c5();
            }
            if ((index == 159))
            {
                return c7419ce07e10f59ad896ecb275fe4c666();
            }
            if ((index == 160))
            {
                return cb98a7203896cc0078e718a8b7530e276();
            }
            if ((index == 161))
            {
                return c774e78f4eb45392f642fe35878bc47a4();
            }
            if ((index == 162))
            {
                return c25609b3b363a56862919081ee4dd6d25();
            }
            if ((index == 163))
            {
                return cdf63a45f16d92889ce4472f568eb285f();
            }
            if ((index == 164))
            {
                return cc0fe8e585f7c03339c7a04b61083c9c2();
            }
            if ((index == 165))
            {
                return c6034276cc540823263527f44fba8ea4e();
            }
            if ((index == 166))
            {
                return c6fef16efcf3c91418d23a0b6793bcb6d();
            }
            if ((index == 167))
            {
                return cd0fcd651879e364f9791ade22012b907();
            }
            if ((index == 168))
            {
                return cd3f6fe4c53694a241b7b6d8d2d36dc9c();
            }
            if ((index == 169))
            {
                return c5669d6fa65c0e7cc6777e744383233df();
            }
            if ((index == 170))
            {
                return c00ce1f56e9714f9a99f5b9d62fe63a79();
            }
            if ((index == 171))
            {
                return c46f338492e7cda4383cdb0ee0cb7ae6c();
            }
            if ((index == 172))
            {
                return c55cc7a4106d213324ae81d84c4d7711d();
            }
            if ((index == 173))
            {
                return c39e3a503bce8289912df9d7d0eabd045();
            }
            if ((index == 174))
            {
                return c38c5d14a95e048639dc763ab6d8efe9e();
            }
            if ((index == 175))
            {
                return c21b54ff3106c65cf3d58d8750d670b1f();
            }
            if ((index == 176))
            {
                return c40f24c41ed579b03fa972f051fa5383a();
            }
            if ((index == 177))
            {
                return c190a7b301c44bd39bbbbb88451fafc4b();
            }
            if ((index == 178))
            {
                return c49d5213bc0f014ada7b7ae59b3cce48e();
            }
            if ((index == 179))
            {
                return c1b5556165782eee1493927fc612a13de();
            }
            if ((index == 180))
            {
                return ccbc64bf9beb59991757e6754e3530b95();
            }
            if ((index == 181))
            {
                return ca5e7e1506cb732c224fd3a8a35b9e8e1();
            }
            if ((index == 182))
            {
                return ca024a8f3e6f8b4ad19228b98967d1a5e();
            }
            if ((index == 183))
            {
                return cefa7db507f24c183a5f9fb78076e858c();
            }
            if ((index == 184))
            {
                return c79e184c1f4ad2941d9946d1952a4c6e7();
            }
            if ((index == 185))
            {
                return c46506c2d2ec01d57c2d6868058daf925();
            }
            if ((index == 186))
            {
                return c3e8a145eb30c170a885964abf0782c39();
            }
            if ((index == 187))
            {
                return ce74ffecaea2a9591895e41cf5fe6b15d();
            }
            if ((index == 188))
            {
                return c11aa022cec38a4d59db96d9ae0dead9d();
            }
            if ((index == 189))
            {
                return c72ec1963f4470b1e08726e871ed53f69();
            }
            if ((index == 190))
            {
                return c15b4cef08c1b35133820f376bb860b4d();
            }
            if ((index == 191))
            {
                return c561237ba881daeb4070f0370a5f1ac59();
            }
            if ((index == 192))
            {
                return c912652ad2164fe99b59a0e167c6131c4();
            }
            if ((index == 193))
            {
                return c3c73e5c4dc0ba6de3e25964eaf3ec99d();
            }
            if ((index == 194))
            {
                return c72286fe0cf46f07a33480fc77aaddd5c();
            }
            if ((index == 195))
            {
                return cfd47e5f02df447c814e94851cacb63ba();
            }
            if ((index == 196))
            {
                return c965e1ec55682a0d40896655ded71e3f9();
            }
            if ((index == 197))
            {
                return cd53a348cd1dc40292b4625fa53d5e58d();
            }
            if ((index == 198))
            {
                return ce6dd26d935521edd8faa41f9d8dd225b();
            }
            if ((index == 199))
            {
                return cebebcb690bca1cba83345e456a0a4a57();
            }
            // Index 200 costs 201 comparisons. One pass that requests every index from 0 to 589
            // performs 1 + 2 + ... + 590 = 590 × 591 / 2 = 174345 comparisons in total.
            if ((index == 200))
            {
                return cf5c7ecd0e74503b5ed77238810f789a7();
            }
            if ((index == 201))
            {
                return ccbca66bcaa8cdc8e9e01aa6f6ce7d678();
            }
            if ((index == 202))
            {
                return cc9c76e9fe965de2213b19e6ca3f1be25();
            }
            if ((index == 203))
            {
                return c6a2746985f6c2a65aba6b28542007271();
            }
            if ((index == 204))
            {
                return cbc2ded97108dcc6e473ab7b63d49c0e1();
            }
            if ((index == 205))
            {
                return c914a98d9d50e96a7fae70f24419247d1();
            }
            if ((index == 206))
            {
                return c5e87bee98b69fc899be7cf9bb49f842b();
            }
            if ((index == 207))
            {
                return c48b23b2bfc576e71cf5fd458664f26c0();
            }
            if ((index == 208))
            {
                return ce170348c570c4446b2e253949abe1ffc();
            }
            if ((index == 209))
            {
                return c91058de488b347beddfe57576a5bb5b7();
            }
            if ((index == 210))
            {
                return c552a8f0d87257b05a74b88c74bb6b96e();
            }
            if ((index == 211))
            {
                return c535d46e19b092bb3afef83bef42ade60();
            }
            if ((index == 212))
            {
                return cde4398ee27ebc554626f284d8e456f27();
            }
            if ((index == 213))
            {
                return cbc99f9d214ae984384194a7646018400();
            }
            if ((index == 214))
            {
                return c28121018671c399d60ad77d25850f300();
            }
            if ((index == 215))
            {
                return ca653e2a8461cfaf92bc14d1820369000();
            }
            if ((index == 216))
            {
                return cee19ff5a94c5e435fc2e4bd0a6f4ea27();
            }
            if ((index == 217))
            {
                return c13a8392a4143ef3dc9f17f77420fea83();
            }
            if ((index == 218))
            {
                return c19c9b8f91e2e6736a2c3c41cf152caca();
            }
            if ((index == 219))
            {
                return cb00e98c8d4382ef91b60bc875aeceb43();
            }
            if ((index == 220))
            {
                return cdfadbfcee8fd442f052a023509892d5f();
            }
            if ((index == 221))
            {
                return c7dfe93a566699515224e0e43e4d0ccf9();
            }
            if ((index == 222))
            {
                return c8a32c0696d02f082e2bf63974b337f20();
            }
            if ((index == 223))
            {
                return cced18644f00d6879033473dd9c0ff19e();
            }
            if ((index == 224))
            {
                return cc669405a1b271edb0f844c19b39aba3c();
            }
            if ((index == 225))
            {
                return c462b18ddcc12547385ae8a12a6165107();
            }
            if ((index == 226))
            {
                return ce98c0b14745042d0ba7c72160c98ed03();
            }
            if ((index == 227))
            {
                return c103efea8d5b887f0c6814d8b08518087();
            }
            if ((index == 228))
            {
                return c5142a92c4ae6a45b315f0b6e031f68b4();
            }
            if ((index == 229))
            {
                return c82282eaaa465cfa792ffc5e89bf4cab9();
            }
            if ((index == 230))
            {
                return ce4bd40652f24d08723cc6eb2a06c807e();
            }
            if ((index == 231))
            {
                return ccc080d5280a9396e10cccd9f330e0bdb();
            }
            if ((index == 232))
            {
                return ca3eb53a5e5cafc5d8660104f1fe9602b();
            }
            if ((index == 233))
            {
                return cb0b94c5e3cf25900eb2b76a56063cf86();
            }
            if ((index == 234))
            {
                return ca09acf3a4ac10fae5272bfff419a34bd();
            }
            if ((index == 235))
            {
                return c270b101e50a45ef82869589bb40ab2e5();
            }
            if ((index == 236))
            {
                return c0bbed128e87d634e3b98720aeec09f24();
            }
            if ((index == 237))
            {
                return cd8766d62688f9d7ccccf06cf5d1ae488();
            }
            if ((index == 238))
            {
                return cf4105aed167b69fad363e9df00c05a4e();
            }
            if ((index == 239))
            {
                return cfea8c8096c5cda07d32baebf7321f174();
            }
            if ((index == 240))
            {
                return c4d261a8e7bcdd1b3e1cc2b27a0347048();
            }
            if ((index == 241))
            {
                return c3553a0d89fe5946cacd657f93304e448();
            }
            if ((index == 242))
            {
                return c4755699f57217ec6d6d2832f30416497();
            }
            if ((index == 243))
            {
                return ca607b73918e1cfd2dc40cd0c1794bc0e();
            }
            if ((index == 244))
            {
                return c6914256c3a1a050d2069c6e797cf97bb();
            }
            if ((index == 245))
            {
                return c7aaf107c3530828c5914e2213d9038c0();
            }
            if ((index == 246))
            {
                return c2c760516acf8b5e49b23d4391ad99209();
            }
            if ((index == 247))
            {
                return c68beb55f7c07ca6928fcdc29163f2914();
            }
            if ((index == 248))
            {
                return cdd08e5c521610f4a3b14e2599789c232();
            }
            if ((index == 249))
            {
                return cc0648c84db32babd00db7d1fbed0c7ca();
            }
            if ((index == 250))
            {
                return c6c89f63867a47f228f9c4c2d2290f95c();
            }
            if ((index == 251))
            {
                return c6ff8fecaab1b1c19187861cf466b6b92();
            }
            if ((index == 252))
            {
                return c9417d91682c015caf79bd46b7282b380();
            }
            if ((index == 253))
            {
                return cc7e2214ec2498b923827e870e8683e88();
            }
            if ((index == 254))
            {
                return cf9cf40bc19e8bedff7a8f8cb60f6cced();
            }
            if ((index == 255))
            {
                return ce5bad699d9fac5e22cf4a22d2d71c0f0();
            }
            if ((index == 256))
            {
                return cf3546d5f0cbcf450a2768d8ffe1a9a41();
            }
            if ((index == 257))
            {
                return c0523a3a5c491f945b33c162a686f9499();
            }
            if ((index == 258))
            {
                return ccf051c86db46afd46fd2dde58a333cb9();
            }
            if ((index == 259))
            {
                return c6693d2865ed98299f374d4677a69f80a();
            }
            if ((index == 260))
            {
                return c6da8b3069becfbb2ca3caa509c44be5b();
            }
            if ((index == 261))
            {
                return c7e9423a2575d9a440056563991857858();
            }
            if ((index == 262))
            {
                return cf73d1b77bb9ecbdfe32e475b7e7ddd84();
            }
            if ((index == 263))
            {
                return c6721462d2014f3c578a2d68dd7f88dd4();
            }
            if ((index == 264))
            {
                return cb2345fc524d307099ac1173bd15952f4();
            }
            if ((index == 265))
            {
                return c546aa1abca4753b4720730ace92bc5d2();
            }
            if ((index == 266))
            {
                return c8ef2564b8e116cbd5076d8b7ee646010();
            }
            if ((index == 267))
            {
                return c5337aa73d2ab9b21ef03abd92213b763();
            }
            if ((index == 268))
            {
                return c0c9f4a0f5883074c7a0267ca1bfe109d();
            }
            if ((index == 269))
            {
                return c86376fe7eb2f2effc484ef62517adfd8();
            }
            if ((index == 270))
            {
                return c9fefe068593aa9769d0826c46b3d5fee();
            }
            if ((index == 271))
            {
                return c6b427bc2f20f81c15fc8ed125b6d2367();
            }
            if ((index == 272))
            {
                return ce1f46b73f0f4c8bbd4fca2031c61f655();
            }
            if ((index == 273))
            {
                return cf7f45bf583cf406863dbecaf3113d2d1();
            }
            if ((index == 274))
            {
                return ca3d67428a7cab476a5cfde1a940b21fb();
            }
            if ((index == 275))
            {
                return c6c7bc78a16d9d9eebfe2dceba78b6e1c();
            }
            if ((index == 276))
            {
                return c4577e59bb15c4f4aaab9a0e5db5cdaba();
            }
            if ((index == 277))
            {
                return c9c4ed10dad25ae427572484e923c91af();
            }
            if ((index == 278))
            {
                return c8af0fe2df8f6d1f633e4cb49e88e9028();
            }
            if ((index == 279))
            {
                return c56197d38d83d9bc77a157bf9984a9bd2();
            }
            if ((index == 280))
            {
                return c41cdbed87ca7be182215d3639ef1e9f7();
            }
            if ((index == 281))
            {
                return ce05f7ff86dead297bbc402b4e3ad5a7e();
            }
            if ((index == 282))
            {
                return ce83544fb9c785cd4f2f6536e88540f6a();
            }
            if ((index == 283))
            {
                return c5c6b4873d7fc9af9f22c512b89c15a7d();
            }
            if ((index == 284))
            {
                return c35ae89437aa06f0296b3c1df76d87196();
            }
            if ((index == 285))
            {
                return cd93e4c4d6487eabbea1052ca62453263();
            }
            if ((index == 286))
            {
                return c6bf5756057306043e33e0805f5160642();
            }
            if ((index == 287))
            {
                return cd7ae2e06d80d484f0de3c54d29e94008();
            }
            if ((index == 288))
            {
                return c5c1a9f6a408264035e94571766cb0d20();
            }
            if ((index == 289))
            {
                return c5c7a850177287a9f7b237fa1c80f6b7d();
            }
            if ((index == 290))
            {
                return c181d4ad3f3c1eaf8b737d5f3a6600b93();
            }
            if ((index == 291))
            {
                return ca6d79fc0bfd1cc67d88b6745bef91148();
            }
            if ((index == 292))
            {
                return cbffd9a79388029277293f4795930d6e1();
            }
            if ((index == 293))
            {
                return cbda1ce44a8945eaa8630107e72d1b3fb();
            }
            // Indexes 0 to 294 form the cheaper half, each needing at most 295 comparisons, while
            // 295 through 589 need 296 to 590. Averaged over all 590 indexes, a lookup costs
            // 174345 / 590 = 295.5 comparisons.
            if ((index == 294))
            {
                return c59f818afb4ddcbd2fee04829ce7ff6eb();
            }
            if ((index == 295))
            {
                return c99ed378c513c8d41450e3626fb6c5e7d();
            }
            if ((index == 296))
            {
                return c08a006f69ff990dc75e3584368e648f0();
            }
            if ((index == 297))
            {
                return c5d98c0fca5f5863bb8bf709f12b446d3();
            }
            if ((index == 298))
            {
                return ce571883947875c526e45ca61325abe22();
            }
            if ((index == 299))
            {
                return c40e319c8afc12695ca5d5b79c2bad16c();
            }
            if ((index == 300))
            {
                return c48226c793006a3692fbdb3fb8d022813();
            }
            if ((index == 301))
            {
                return c3a194d235c4d0827d539c752bf738146();
            }
            if ((index == 302))
            {
                return c8aa80aae2f8517dc23b6ce666e778f61();
            }
            if ((index == 303))
            {
                return c58ffa72d8aebe3d665d57312bf37829f();
            }
            if ((index == 304))
            {
                return c6a9a963e268551f6c467f71d2d08344b();
            }
            if ((index == 305))
            {
                return c5ac8eabda4bcd0a13c112b67f6dfa943();
            }
            if ((index == 306))
            {
                return c42e70b92c7b77cfab6b50f2dd4211212();
            }
            if ((index == 307))
            {
                return cf8cf7e7684e6e1614fe1948eb1bdddfa();
            }
            if ((index == 308))
            {
                return ceff39425d77c19f93013ce123a729671();
            }
            if ((index == 309))
            {
                return cbe5f3b3acef67c2160e32e6a5e706356();
            }
            if ((index == 310))
            {
                return cb5d99fd6c27d81772e5be6ea835e1901();
            }
            if ((index == 311))
            {
                return c051783ab8fcb5c9a30bf723766f523d5();
            }
            if ((index == 312))
            {
                return c78ef4565757b07d2829999d37afa00d6();
            }
            if ((index == 313))
            {
                return c55725f13d32aaaa81d9c778dd89c69c8();
            }
            if ((index == 314))
            {
                return cb89129d101d0fef2e89e48aa3375caae();
            }
            if ((index == 315))
            {
                return ca0d77f1843305a058d8da8800473f933();
            }
            if ((index == 316))
            {
                return c087c5475e5ab4f20a6c45f580215cd32();
            }
            if ((index == 317))
            {
                return c5253cbd07fc27066fb73c65bfe25d679();
            }
            if ((index == 318))
            {
                return c5c4179c87e6807a78e95d04a7fdf8580();
            }
            if ((index == 319))
            {
                return c9044bc85555071a41918adc06dd02394();
            }
            if ((index == 320))
            {
                return c26ca6294f5cf8ac660aa6995359d4c88();
            }
            if ((index == 321))
            {
                return ca6de41376fc0e0b6751a3773b97f9ffd();
            }
            if ((index == 322))
            {
                return c92d4cf84c4c7e1942c731d1bf494fa5b();
            }
            if ((index == 323))
            {
                return c2e2e53ae3f98fbe1878ba12f4c9b4557();
            }
            if ((index == 324))
            {
                return c3fc1f296af55a3f5e86446bd52ff7830();
            }
            if ((index == 325))
            {
                return cb0c63e74541bbeea9b1a763947fd90cf();
            }
            if ((index == 326))
            {
                return c83780b026e23d0a6bf7114aa8c96322f();
            }
            if ((index == 327))
            {
                return c7b25d74576d099a4aa961190a1ea0675();
            }
            if ((index == 328))
            {
                return ca66e08ebf041fa467325524e2c0efc8b();
            }
            if ((index == 329))
            {
                return c31482e8eaf273e54fd3845722d10ff3d();
            }
            if ((index == 330))
            {
                return c4f27de45386d38d81e1ef1bd6895db67();
            }
            if ((index == 331))
            {
                return c29e7576332842570f6a69fb47231f054();
            }
            if ((index == 332))
            {
                return cb1bdfe3a4a8e0bb8caff1142393f428b();
            }
            if ((index == 333))
            {
                return c69daaa6526853a4e0e5af83ab1e2f2f3();
            }
            if ((index == 334))
            {
                return c65323001fb4d7f390a82844e15764817();
            }
            if ((index == 335))
            {
                return c8726c0b5afe102036af88a831fd17af7();
            }
            if ((index == 336))
            {
                return c5a63de2b69eca941137d89e700458beb();
            }
            if ((index == 337))
            {
                return cfab59d9f73e3600773b659b3321b5f89();
            }
            if ((index == 338))
            {
                return c55998a478897c4b667fd555684b60559();
            }
            if ((index == 339))
            {
                return ca6fc0a3e2a0be3db4020212e7f91c1cb();
            }
            if ((index == 340))
            {
                return c143e080f24c3336219f8144be630c269();
            }
            if ((index == 341))
            {
                return c8ae799093b5bb05a5d93831a6c8fd70e();
            }
            if ((index == 342))
            {
                return c27144405643d99a8a535ef9f8e82e231();
            }
            if ((index == 343))
            {
                return c8e3d7f7f427f49ca9b27f4178fa0df83();
            }
            if ((index == 344))
            {
                return ccaa436a098b0aa18d39d89addd82c90a();
            }
            if ((index == 345))
            {
                return c5268475018f210a4d1ac457bda6e73b8();
            }
            if ((index == 346))
            {
                return c582faa0a66004ed6a17083b5f031bf53();
            }
            if ((index == 347))
            {
                return c746c15b6a36b4815b94d3d97272189ed();
            }
            if ((index == 348))
            {
                return c3627d7504291b106261e4fe83bcd655e();
            }
            if ((index == 349))
            {
                return cc94ef20835ca721847d3dbde128f6332();
            }
            // From here on, every lookup needs more than 350 comparisons. The 240 indexes from 350
            // to 589 account for 174345 − 350 × 351 / 2 = 174345 − 61425 = 112920 comparisons of a
            // full walk, about two thirds of the total.
            if ((index == 350))
            {
                return c47b07a294c060f67cb630b20bbdf1503();
            }
            if ((index == 351))
            {
                return cddba6ae6dab7703033e44195bd6f9848();
            }
            if ((index == 352))
            {
                return c1667bbf544b694b31892e31a0a12482f();
            }
            if ((index == 353))
            {
                return cc0aa31199c1f8c625758ba09fb951ce9();
            }
            if ((index == 354))
            {
                return c8b42d679dcafa4b539e3b8ce11ec8444();
            }
            if ((index == 355))
            {
                return cac5fb48d1c7ae1453ff59a388bb05605();
            }
            if ((index == 356))
            {
                return ca47b68ed30051174f400cc77718837f5();
            }
            if ((index == 357))
            {
                return cb334f7ef4d88363f39ca44f2f29db0ec();
            }
            if ((index == 358))
            {
                return cd955b8c4534589ed8c5d085bea6032f1();
            }
            if ((index == 359))
            {
                return cc3a872ac7a515a78fb0d39d5be6dac39();
            }
            if ((index == 360))
            {
                return cffa70f745866205d10f9c87fc2fe0ab2();
            }
            if ((index == 361))
            {
                return c11186072f5f62eb13dbe0af4592efc81();
            }
            if ((index == 362))
            {
                return c9da6410a65952630140defe2eaef7cc5();
            }
            if ((index == 363))
            {
                return c20953416b14bf23ffc9f1a41d3de88df();
            }
            if ((index == 364))
            {
                return c676c82582db2ac970eda195ddc3a1e9a();
            }
            if ((index == 365))
            {
                return cc53927e602d04dfd7c2391fb3bef0fc8();
            }
            if ((index == 366))
            {
                return c4bf4784a95fbe850f3177eefb8f6b84e();
            }
            if ((index == 367))
            {
                return ce92273c442f2dfdf90485409818cd890();
            }
            if ((index == 368))
            {
                return c90866fb41b559d948df0e116655ca28f();
            }
            if ((index == 369))
            {
                return c47bb34440850bf4668089add19be5720();
            }
            if ((index == 370))
            {
                return c9c55a7f99c97663f13cafeb479b5f173();
            }
            if ((index == 371))
            {
                return cf3d3ed12d05e4a0085d623012ef7e81d();
            }
            if ((index == 372))
            {
                return c6e15fc7e68fa88c2d25cf95bf67d5954();
            }
            if ((index == 373))
            {
                return c9558860924e293f5683d6a79924b410a();
            }
            if ((index == 374))
            {
                return c5ac61a3ecf69ca1374810699698f0ff8();
            }
            if ((index == 375))
            {
                return c7cbabbee84290d4870fd389566aaa796();
            }
            if ((index == 376))
            {
                return c1c5c8119d96c539d43fa76a0439ec96e();
            }
            if ((index == 377))
            {
                return c5140a8d782fc121b6bc78b3bdc396424();
            }
            if ((index == 378))
            {
                return c8374e5a22a1088f6149649fc5e2f1456();
            }
            if ((index == 379))
            {
                return c57f92d9ed94ec843b609ca48624543da();
            }
            if ((index == 380))
            {
                return cd6e37e8f3bae85d6ccd4d17060d9a83d();
            }
            if ((index == 381))
            {
                return cc84258365bbc485dd1da068b86860eb2();
            }
            if ((index == 382))
            {
                return ca4135c0ad0a799092a5f42b78a449e16();
            }
            if ((index == 383))
            {
                return cbace738b5569b680194b1f721fb18c01();
            }
            if ((index == 384))
            {
                return c246409ae778567dd550d72efb941fbfc();
            }
            if ((index == 385))
            {
                return c5f6aced9e616d6fdaddeb5ec7ddae9bd();
            }
            if ((index == 386))
            {
                return cc3d9a0c48dc050bf30852ef0fc483acf();
            }
            if ((index == 387))
            {
                return c8a0c226e613e957d2daa4bb7aa833277();
            }
            if ((index == 388))
            {
                return c7278e0b80a9cb8356943576ccd8e708e();
            }
            if ((index == 389))
            {
                return cc5e649238875ec3f77af51f92c6a303c();
            }
            if ((index == 390))
            {
                return cc92712d1c7f8de7ae3391cb5dbf82cc2();
            }
            if ((index == 391))
            {
                return c7af823b89b979e06492ff8939e097979();
            }
            if ((index == 392))
            {
                return c3ece2f69533301966e6298444d8c3b3c();
            }
            if ((index == 393))
            {
                return cbacb12b7ce9d5ad8cd47876d40f1c3e1();
            }
            if ((index == 394))
            {
                return ccc3834cd055657a210a1a84116ad5fea();
            }
            if ((index == 395))
            {
                return c09a3acfef62e8b5734bdfec71fec56f6();
            }
            if ((index == 396))
            {
                return c91b57546639fa576bda56773c27962e4();
            }
            if ((index == 397))
            {
                return cff1e467553333d78eea171563404fb63();
            }
            if ((index == 398))
            {
                return c8edacf6643850e7b701e29f74f818904();
            }
            if ((index == 399))
            {
                return cc531e9075acc9f90f9a792a4f4dde4b9();
            }
            // For 400, the 400 failed tests come first and this one matches as the 401st. With the
            // chain as it stands, an exception reported for 400 cannot come from this method
            // rejecting it; it could only come from inside the helper this branch calls.
            if ((index == 400))
            {
                return cedb0e4e15611fa46d72ba2aebfd041e0();
            }
            if ((index == 401))
            {
                return c866fb79faf15a90e78dc552671100612();
            }
            if ((index == 402))
            {
                return c145b5b9bd5b8d49211921b5ffa200883();
            }
            if ((index == 403))
            {
                return c715ef16151ac929586bb33d553c5e6bc();
            }
            if ((index == 404))
            {
                return cd1e21a13c18c3eb2b0b7319e08937014();
            }
            if ((index == 405))
            {
                return cd65626388998199d32c235912b733a39();
            }
            if ((index == 406))
            {
                return ca0d2d1ce4823cbe31c0cf6a92ec0b6fb();
            }
            if ((index == 407))
            {
                return c1725d555332956f83182572c1ee07b2f();
            }
            if ((index == 408))
            {
                return c15c9bb0e145d35edf7442c94e7496825();
            }
            if ((index == 409))
            {
                return c67a0d399cbcf8e1e7d6bd73ddab645de();
            }
            if ((index == 410))
            {
                return c409ffbc65c59c39f71143eccb30aca90();
            }
            if ((index == 411))
            {
                return cb1e95bfdc46d8df06b5d942ecf5ee1d1();
            }
            if ((index == 412))
            {
                return c14be1459b86161b6e9006b085f260d68();
            }
            if ((index == 413))
            {
                return cb935d1f248638cf9e8a1ef74d66dab01();
            }
            if ((index == 414))
            {
                return cf3232fe79e69ac122cf74c6fffedd035();
            }
            if ((index == 415))
            {
                return c52dd71526ab8a8bd2e9451ecf807fc79();
            }
            if ((index == 416))
            {
                return c617bac59d71df29f306ce6f527065010();
            }
            if ((index == 417))
            {
                return c11b469b60bc060847c93bdce94c053df();
            }
            if ((index == 418))
            {
                return cc8d0b5df5845f8d600be9f5e8fed6508();
            }
            if ((index == 419))
            {
                return cf0564772b2f767780b76f45020562ade();
            }
            if ((index == 420))
            {
                return c5d448a3eb30476ce19c03ac93960bb36();
            }
            if ((index == 421))
            {
                return c328020e29d889f624bf27e41428e01c9();
            }
            if ((index == 422))
            {
                return cf91f665f9100c89ce7af0f5bd415d282();
            }
            if ((index == 423))
            {
                return c95109ffe22c4e03a980eac905890e693();
            }
            if ((index == 424))
            {
                return cf2e970acec9c4ca9e79d9ffe021b8604();
            }
            if ((index == 425))
            {
                return c2a0e3ad6d7819c729dda43d0c897618e();
            }
            if ((index == 426))
            {
                return c4b678c82ef3d615db297497f4a1d679d();
            }
            if ((index == 427))
            {
                return cf819725773b8067d4ed63e751ba2982c();
            }
            if ((index == 428))
            {
                return c84c4c109fe4668ea86db08b74a330c75();
            }
            if ((index == 429))
            {
                return c08a31d763132d341ecb0e12419e10f04();
            }
            if ((index == 430))
            {
                return ce982813c5cd076e8007ec88a27509cd3();
            }
            if ((index == 431))
            {
                return cbb1d7daaf5cd53c5aff2871ee4248b7b();
            }
            if ((index == 432))
            {
                return c961066cef5011ffdf56319518ab7c5f0();
            }
            if ((index == 433))
            {
                return cf712fc7ba8ea088cbe4a227a43b19157();
            }
            if ((index == 434))
            {
                return c500b82b63a5331dd138c2a569438a8c0();
            }
            if ((index == 435))
            {
                return c6335ded3b0dc0863655f6c458ceb6d34();
            }
            if ((index == 436))
            {
                return c0d9400fb50d446eba9b84efdb13ed62c();
            }
            if ((index == 437))
            {
                return ca5a82b5c853ace8446ec9b80b06a2e9c();
            }
            if ((index == 438))
            {
                return ca6f3ee2caf02ebd72cc66bd789ee0e02();
            }
            if ((index == 439))
            {
                return c739e06a999d84daaf55384cb1289fc7e();
            }
            if ((index == 440))
            {
                return c76aac4182856b689e14a0d184fb20b25();
            }
            if ((index == 441))
            {
                return cf174a59dcaf91479e2227f7e333a8178();
            }
            if ((index == 442))
            {
                return c9ec4e3d5ca0cbf8e32c18b73cbe98667();
            }
            if ((index == 443))
            {
                return ca3cf9937dcf475c1101deb4903fb309f();
            }
            if ((index == 444))
            {
                return c9a8d7e3e7017e16cf2786e6d20695fa8();
            }
            if ((index == 445))
            {
                return cb9f68623a6fad35920d2e5159658f595();
            }
            if ((index == 446))
            {
                return c5ef80b33e57ace18fba7166bd5a547ea();
            }
            if ((index == 447))
            {
                return c1603472c11405015cd16f08b3f22cb56();
            }
            if ((index == 448))
            {
                return cd809c1af3466d3fb452bfddd76aee73a();
            }
            if ((index == 449))
            {
                return ce0c5b9dbb31374e959db27b4d633233e();
            }
            if ((index == 450))
            {
                return c8b2f2b89da3f85ada393279728637e66();
            }
            if ((index == 451))
            {
                return c62535a5a772a1f26a28113f2019c2a13();
            }
            if ((index == 452))
            {
                return ca6567a14d930f1138f3782cac3a9043d();
            }
            if ((index == 453))
            {
                return c58564ada6cf414c040d2e2ebbfd4d1d9();
            }
            if ((index == 454))
            {
                return c306684614797a29b14ef5bf870f2f3eb();
            }
            if ((index == 455))
            {
                return c0988e92dd9d95453d10be714b03d72ad();
            }
            if ((index == 456))
            {
                return c70abe388dcb70cfba9268a5c36920593();
            }
            if ((index == 457))
            {
                return c433dc6bef5515be47babbea9abde5a4c();
            }
            if ((index == 458))
            {
                return ceaf58520ed84a44da439ee588f39e52b();
            }
            if ((index == 459))
            {
                return c81c621913323775e53516773c8c6cb60();
            }
            if ((index == 460))
            {
                return c099aec63a8df37f3393de2ba59b99682();
            }
            if ((index == 461))
            {
                return cf0df331fbd6633def8754cc7476043c8();
            }
            if ((index == 462))
            {
                return c94cce55e58233f96fce1dfa7dd5efd18();
            }
            if ((index == 463))
            {
                return c53cd358ffe4227569c56dc83eb0a7038();
            }
            if ((index == 464))
            {
                return cb8c03f56a1cecb533bd9756e90492884();
            }
            if ((index == 465))
            {
                return ce9eed1eb5b16b239551bcca43280fb34();
            }
            if ((index == 466))
            {
                return ca23e425fc57825b92ff00024888508a8();
            }
            if ((index == 467))
            {
                return c85f4e77a229357e6061a49e5c9bf9fd6();
            }
            if ((index == 468))
            {
                return cde909cfe080441751f6486d5f4d79f76();
            }
            if ((index == 469))
            {
                return c2fad4c895a3210c18026123489f3a7bf();
            }
            if ((index == 470))
            {
                return c4d967b19824ded2ee99263750feac737();
            }
            if ((index == 471))
            {
                return cf60c9182169872409d4b4a68727fb5a2();
            }
            if ((index == 472))
            {
                return c95250b8e5b77fef5b015e0e0456894d0();
            }
            if ((index == 473))
            {
                return c74a93c5749a25ac521de73741ab0135f();
            }
            if ((index == 474))
            {
                return c8566d8126a5a85527680935f3e8d992c();
            }
            if ((index == 475))
            {
                return ccc7db1ad037b9d467ca4eddc843de6ad();
            }
            if ((index == 476))
            {
                return c3d2f934c7ca9d4034ba1fafed28df3f1();
            }
            if ((index == 477))
            {
                return c3982beeb9b56fc7fddfb0cd9d541cedd();
            }
            if ((index == 478))
            {
                return cf06f3907977a1b88cd3c44b1dc4d4419();
            }
            if ((index == 479))
            {
                return cf331eb82f94bad9a9f6c0c0fd85bb3c9();
            }
            if ((index == 480))
            {
                return c6022a87c013b8b473a126066831dd039();
            }
            if ((index == 481))
            {
                return c098f92256e1f5e103bd815b7b0d5bb82();
            }
            if ((index == 482))
            {
                return ca80bc4454142c23abc679347ccab325b();
            }
            if ((index == 483))
            {
                return c73174a9eddb4ecabe53cf23ad9a0fd6f();
            }
            if ((index == 484))
            {
                return c71dde61a63eac02aca5b7ccf910c6144();
            }
            if ((index == 485))
            {
                return c88d3b5542a37f693c946b37b456c3470();
            }
            if ((index == 486))
            {
                return c7ac628467e3bbfebd81f880a63e0a1af();
            }
            if ((index == 487))
            {
                return c61540c248739d450ef11d80aef91d29c();
            }
            if ((index == 488))
            {
                return c697187f23b2e15e8a767eca6bab6376f();
            }
            if ((index == 489))
            {
                return c174258c495fe1a7d0a34f649547f040d();
            }
            if ((index == 490))
            {
                return cdffc0b0f63476ed8a87ca08943c7de60();
            }
            if ((index == 491))
            {
                return ca5d9c051be21ff0f69240a51025da609();
            }
            if ((index == 492))
            {
                return c825a37befb957e2475a5af423e29fc31();
            }
            if ((index == 493))
            {
                return ce3d52b6ef18890631d90f00e191c5dbd();
            }
            if ((index == 494))
            {
                return c314857660d50c15a9433b20a3a846eb5();
            }
            if ((index == 495))
            {
                return c1578c006dd6f1cb11d67ea1ab314a091();
            }
            if ((index == 496))
            {
                return c1f95475b5746b9a227b7b910f898eabb();
            }
            if ((index == 497))
            {
                return c89c7a555414cef1212252b52bb6a095d();
            }
            if ((index == 498))
            {
                return cf0c4d8a3228c476f5bb14956e4753cde();
            }
            if ((index == 499))
            {
                return c833ceed53feae168b99ae13e75af2362();
            }
            // Lookups near the tail are the most expensive. Index 500 takes 501 comparisons, about
            // 1.7 times the average of 295.5.
            if ((index == 500))
            {
                return ccdaefc9c9b312120398a3b5bcb7d5a41();
            }
            if ((index == 501))
            {
                return c7de382533e9bd86526794fc4f99cc611();
            }
            if ((index == 502))
            {
                return c830adcb9c7d258f8bf5c08bc83087ce3();
            }
            if ((index == 503))
            {
                return c8020e9edf97beef38b428ee162c31fa6();
            }
            if ((index == 504))
            {
                return c523185792eb63fb31ad457f2708ab751();
            }
            if ((index == 505))
            {
                return c418dfa688ab5bdb53aaf15d8744d03cf();
            }
            if ((index == 506))
            {
                return c956a74f9945c6d2bcaccd7d59df30312();
            }
            if ((index == 507))
            {
                return cc25266379f9bad4bbd813ed0aa9d0b66();
            }
            if ((index == 508))
            {
                return ccc4a6845442be6849bf7cfd94f41bd75();
            }
            if ((index == 509))
            {
                return c182c79ad63a3e4bb3833c8824d6ebec7();
            }
            if ((index == 510))
            {
                return cad4a569bba92a002a3700731f9dbafff();
            }
            if ((index == 511))
            {
                return c485a8fb7571de522a716aa0589e01963();
            }
            if ((index == 512))
            {
                return cda6d561a7ed3594fee58a76b5bc7dbbc();
            }
            if ((index == 513))
            {
                return cf13c5fd467f55adafa980e6b779cb358();
            }
            if ((index == 514))
            {
                return c1c79411b6ca61769cd297d0e8ff765dd();
            }
            if ((index == 515))
            {
                return cb4646c3d30b3756e84c9745a1fca03bd();
            }
            if ((index == 516))
            {
                return c48f0b396674802ab5f281a8fd1ddc65d();
            }
            if ((index == 517))
            {
                return c630b8c4b40bb34ac3abe1549cc0e58f3();
            }
            if ((index == 518))
            {
                return cd9e9a37a2c9b647899a75a9a8ac677e3();
            }
            if ((index == 519))
            {
                return c1045664d65d7da623adecb55bbfb5d6d();
            }
            if ((index == 520))
            {
                return c9101caa43a2c306ca518ab61e1ff734f();
            }
            if ((index == 521))
            {
                return ccee37ee318694e3b895c98da474329f5();
            }
            if ((index == 522))
            {
                return ca976637659b55bad0da07e643c8f3321();
            }
            if ((index == 523))
            {
                return c91d1815c7530f361c9ec97f7010bc5e0();
            }
            if ((index == 524))
            {
                return c8ac8ce0b7721f21567edbe3f47581061();
            }
            if ((index == 525))
            {
                return c74440986667c3f1bb1d7eea5929e634d();
            }
            if ((index == 526))
            {
                return c08445472530d424d25223011676238c3();
            }
            if ((index == 527))
            {
                return cc9ac9c7ab1842c5ad770dda91eda52a6();
            }
            if ((index == 528))
            {
                return c2a1b1684313fd9995b5862c957432fd7();
            }
            if ((index == 529))
            {
                return cf0f8a582dc7c951c085168b3ca5fd740();
            }
            if ((index == 530))
            {
                return c0d2ed9f7ae63149e004e7e7b1991b11d();
            }
            if ((index == 531))
            {
                return cc026427e18f1e77bf2837ebb7abf390d();
            }
            if ((index == 532))
            {
                return c026f5d8a74f1bc8c1857c5bab55d59ab();
            }
            if ((index == 533))
            {
                return cc01bdb4df434b525005562273d172cb9();
            }
            if ((index == 534))
            {
                return c60e8b8e4b7ff4a18c2f068fae6b87487();
            }
            if ((index == 535))
            {
                return ccff0cfc6bcd025aad4401e4ca385c62f();
            }
            if ((index == 536))
            {
                return ccb3726277d9e5ec51294dd218e562c7a();
            }
            if ((index == 537))
            {
                return c664347601825dca726330eb66d6e1af6();
            }
            if ((index == 538))
            {
                return ce382fb6d39dc98c879c357c0348c6da9();
            }
            if ((index == 539))
            {
                return c64491ad31a8a45f2cb3df23ab26a3932();
            }
            if ((index == 540))
            {
                return c1feb6c50851d87c42c1d36f4afebeb7f();
            }
            if ((index == 541))
            {
                return ca1b731549727f75bea98ff36e7498f50();
            }
            if ((index == 542))
            {
                return cc79802bcd1cd89e252c11dff0672cf83();
            }
            if ((index == 543))
            {
                return c52ab7e3700c7d819a05850769f10604c();
            }
            if ((index == 544))
            {
                return c2c5ff0743ac776e4327d5e6823e9f94f();
            }
            if ((index == 545))
            {
                return cd31ca5e5ed330b4c70983034cbab1bed();
            }
            if ((index == 546))
            {
                return ced46a29f7223a05ce970aed5c2c442ed();
            }
            if ((index == 547))
            {
                return c377b85bd5101f42f926b582b4fd6b881();
            }
            if ((index == 548))
            {
                return cead3ff8027311bb9fd5031422b0d6642();
            }
            if ((index == 549))
            {
                return c41432203642a7eff6819f9baa69f6e74();
            }
            // Only the 40 indexes from 550 to 589 lie at or beyond this test. A request for any of
            // them first passes through at least 550 failed comparisons.
            if ((index == 550))
            {
                return c2a1bf76e9a8cc930726686277d2a4bf6();
            }
            if ((index == 551))
            {
                return c4d18ad027ec0df4c68ef150079c1da06();
            }
            if ((index == 552))
            {
                return ca5c87c13299748c866e8e0f59d359f30();
            }
            if ((index == 553))
            {
                return c9ef3deca4172750698575a1a2b83a57a();
            }
            if ((index == 554))
            {
                return c90da0a0af4f7f8a942a741aaddc91cc6();
            }
            if ((index == 555))
            {
                return cbb16197ef0be8310d9102d84b1ac34bc();
            }
            if ((index == 556))
            {
                return c4a77988b57bc32e7a8bc93bcc52bea26();
            }
            if ((index == 557))
            {
                return cc6e10b514cfa2d2a6cb211239a173532();
            }
            if ((index == 558))
            {
                return c64c0034a2c77de5b8d8a91d751bfa748();
            }
            if ((index == 559))
            {
                return c4546c3b6728cda0c15bb6329a29fcea5();
            }
            if ((index == 560))
            {
                return cfbab1266d616dc94dff9ce0867f3b8bb();
            }
            if ((index == 561))
            {
                return caa9ae5c232d7edc9b2f5601bd4808d29();
            }
            if ((index == 562))
            {
                return c988bde0da155197b36bb5e933b6a2342();
            }
            if ((index == 563))
            {
                return cc3772ba63ad0c888cd522060088f3c21();
            }
            if ((index == 564))
            {
                return cf8091289362a3d61e489c6658a57dc9d();
            }
            if ((index == 565))
            {
                return cb6b9a9aa465cbec168415fd56d555f5a();
            }
            if ((index == 566))
            {
                return c3a582136cc2144fc4a275397a316651c();
            }
            if ((index == 567))
            {
                return c87e32c1f12e0eecb85655b049f40e858();
            }
            if ((index == 568))
            {
                return c7baded78572f89bf36bf2a612080256f();
            }
            if ((index == 569))
            {
                return c0a86b079f783fd84139b507aa6711e60();
            }
            if ((index == 570))
            {
                return ce29b47d2c154096a489316a25c1f498e();
            }
            if ((index == 571))
            {
                return c8df3c2e0170cfb2ea3c4a8cbe5d39dd6();
            }
            if ((index == 572))
            {
                return c6b6d9e4fc6776490771057a6d3f6de7e();
            }
            if ((index == 573))
            {
                return c814adcae44b94929203d96a2c44f7ba9();
            }
            if ((index == 574))
            {
                return c592e356a658ca3fece3f47b3cf55b136();
            }
            if ((index == 575))
            {
                return c8bd516adf5048be078c53ed9b5f7c066();
            }
            if ((index == 576))
            {
                return c4bb4bce07950ce4569a3f75bf83e37c3();
            }
            if ((index == 577))
            {
                return c358952530ad81806cc2139081c6e1b31();
            }
            if ((index == 578))
            {
                return c8f27659f8764440d238fec8b1c4ec054();
            }
            if ((index == 579))
            {
                return c39d5ce28f6ba604b714d17c833e3db34();
            }
            if ((index == 580))
            {
                return ccfcff0d2f479c6d6736431cff7848cd0();
            }
            if ((index == 581))
            {
                return cb9a5ccfd9a86c67a72817ecfc076c0f9();
            }
            if ((index == 582))
            {
                return cbc14a0fb02a94281a899964b54b2900f();
            }
            if ((index == 583))
            {
                return cd0c0d060083bb510cb3380bed18a90c2();
            }
            if ((index == 584))
            {
                return c088f090cd5aa4f4a32f34a130386fc7d();
            }
            if ((index == 585))
            {
                return cb181d90e1e8d17cbabdc42d66bfcf618();
            }
            if ((index == 586))
            {
                return cb03f8da7e8963da12611978dcc77b29e();
            }
            if ((index == 587))
            {
                return c5ea929a7b364c4c3bd7c52f40f280d02();
            }
            if ((index == 588))
            {
                return c9895c55a0dfa1774fefc9217102857cf();
            }
            // 589 is the last constant tested and the largest valid index, reached after 589
            // failed tests. To extend the range, add a branch for 590 after this one and before
            // the throw. A branch placed after the throw would never run, and skipping 590 would
            // leave a gap that ends an upward walk early.
            if ((index == 589))
            {
                return c64f68d66f670e249f785e94ea63f9e98();
            }
            // Reached only when index matched none of 0 through 589. For -1, 590, int.MinValue or
            // int.MaxValue alike, all 590 comparisons run before this throw. The exception is
            // created without a message, so it does not tell the caller which value was passed.
            throw new System.IndexOutOfRangeException();
        }
    }
}
